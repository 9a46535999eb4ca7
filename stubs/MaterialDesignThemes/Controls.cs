// Compile-only stand-in for the MaterialDesignThemes WPF library (not served by NuGet); it is not
// run (WPF does not run here). Only the types, members and XAML names that the WPF parts use, as
// plain WPF controls and dependency properties with no look of their own.

using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]
[assembly: XmlnsPrefix("http://materialdesigninxaml.net/winfx/xaml/themes", "materialDesign")]

namespace MaterialDesignThemes.Wpf
{
    /// <summary>An icon picked by Kind.</summary>
    public class PackIcon : Control
    {
        public static readonly DependencyProperty KindProperty = DependencyProperty.Register(
            nameof(Kind), typeof(PackIconKind), typeof(PackIcon), new PropertyMetadata(default(PackIconKind)));

        public PackIconKind Kind
        {
            get { return (PackIconKind)GetValue(KindProperty); }
            set { SetValue(KindProperty, value); }
        }
    }

    /// <summary>The icon names that the parts use.</summary>
    public enum PackIconKind
    {
        Backspace,
        CheckCircleOutline,
        Close,
        CloudCircle,
        Exclamation,
        Information,
        Plus,
        Power,
        Settings,
        Tune,
        WindowClose,
        WindowMaximize,
        WindowMinimize,
    }

    public enum PopupBoxPopupMode
    {
        Click,
        MouseOver,
        MouseOverEager,
    }

    public enum PopupBoxPlacementMode
    {
        BottomAndAlignLeftEdges,
        BottomAndAlignRightEdges,
    }

    /// <summary>A toggle (ToggleContent) that opens a popup (PopupContent, the XAML content).</summary>
    [ContentProperty("PopupContent")]
    public class PopupBox : ContentControl
    {
        public static readonly DependencyProperty ToggleContentProperty = DependencyProperty.Register(
            nameof(ToggleContent), typeof(object), typeof(PopupBox), new PropertyMetadata(null));
        public static readonly DependencyProperty PopupContentProperty = DependencyProperty.Register(
            nameof(PopupContent), typeof(object), typeof(PopupBox), new PropertyMetadata(null));
        /// <summary>
        /// Registered with plain metadata, so a binding to IsPopupOpen is one-way unless it says
        /// TwoWay. The library's own property binds two-way by default.
        /// </summary>
        public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(
            nameof(IsPopupOpen), typeof(bool), typeof(PopupBox), new PropertyMetadata(false));
        public static readonly DependencyProperty StaysOpenProperty = DependencyProperty.Register(
            nameof(StaysOpen), typeof(bool), typeof(PopupBox), new PropertyMetadata(false));
        public static readonly DependencyProperty PopupModeProperty = DependencyProperty.Register(
            nameof(PopupMode), typeof(PopupBoxPopupMode), typeof(PopupBox), new PropertyMetadata(PopupBoxPopupMode.Click));
        public static readonly DependencyProperty PlacementModeProperty = DependencyProperty.Register(
            nameof(PlacementMode), typeof(PopupBoxPlacementMode), typeof(PopupBox), new PropertyMetadata(PopupBoxPlacementMode.BottomAndAlignLeftEdges));

        public object ToggleContent
        {
            get { return GetValue(ToggleContentProperty); }
            set { SetValue(ToggleContentProperty, value); }
        }

        public object PopupContent
        {
            get { return GetValue(PopupContentProperty); }
            set { SetValue(PopupContentProperty, value); }
        }

        public bool IsPopupOpen
        {
            get { return (bool)GetValue(IsPopupOpenProperty); }
            set { SetValue(IsPopupOpenProperty, value); }
        }

        public bool StaysOpen
        {
            get { return (bool)GetValue(StaysOpenProperty); }
            set { SetValue(StaysOpenProperty, value); }
        }

        public PopupBoxPopupMode PopupMode
        {
            get { return (PopupBoxPopupMode)GetValue(PopupModeProperty); }
            set { SetValue(PopupModeProperty, value); }
        }

        public PopupBoxPlacementMode PlacementMode
        {
            get { return (PopupBoxPlacementMode)GetValue(PlacementModeProperty); }
            set { SetValue(PlacementModeProperty, value); }
        }
    }

    /// <summary>Shows DialogContent over its content while open.</summary>
    public class DialogHost : ContentControl
    {
        public static readonly DependencyProperty DialogContentProperty = DependencyProperty.Register(
            nameof(DialogContent), typeof(object), typeof(DialogHost), new PropertyMetadata(null));
        /// <summary>
        /// Plain metadata here, so a binding to IsOpen is one-way unless it says TwoWay. The
        /// library's DialogHost registers IsOpen to bind two-way by default.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
            nameof(IsOpen), typeof(bool), typeof(DialogHost), new PropertyMetadata(false));

        public object DialogContent
        {
            get { return GetValue(DialogContentProperty); }
            set { SetValue(DialogContentProperty, value); }
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }
    }

    /// <summary>The attached hint text of an input box.</summary>
    public static class HintAssist
    {
        public static readonly DependencyProperty HintProperty = DependencyProperty.RegisterAttached(
            "Hint", typeof(object), typeof(HintAssist), new PropertyMetadata(null));

        public static void SetHint(DependencyObject element, object value)
        {
            element.SetValue(HintProperty, value);
        }

        public static object GetHint(DependencyObject element)
        {
            return element.GetValue(HintProperty);
        }
    }

    /// <summary>A bar that shows its Message (the XAML content) while IsActive.</summary>
    [ContentProperty("Message")]
    public class Snackbar : Control
    {
        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register(
            nameof(Message), typeof(SnackbarMessage), typeof(Snackbar), new PropertyMetadata(null));
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            nameof(IsActive), typeof(bool), typeof(Snackbar), new PropertyMetadata(false));

        public SnackbarMessage Message
        {
            get { return (SnackbarMessage)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
    }

    /// <summary>A raised panel around its content.</summary>
    public class Card : ContentControl
    {
    }

    public enum ShadowDepth
    {
        Depth0,
        Depth1,
    }

    /// <summary>The attached shadow depth of a control.</summary>
    public static class ShadowAssist
    {
        public static readonly DependencyProperty ShadowDepthProperty = DependencyProperty.RegisterAttached(
            "ShadowDepth", typeof(ShadowDepth), typeof(ShadowAssist), new PropertyMetadata(ShadowDepth.Depth0));

        public static void SetShadowDepth(DependencyObject element, ShadowDepth value)
        {
            element.SetValue(ShadowDepthProperty, value);
        }

        public static ShadowDepth GetShadowDepth(DependencyObject element)
        {
            return (ShadowDepth)element.GetValue(ShadowDepthProperty);
        }
    }

    public enum ColorZoneMode
    {
        Standard,
        PrimaryLight,
    }

    /// <summary>A panel coloured by Mode around its content.</summary>
    public class ColorZone : ContentControl
    {
        public static readonly DependencyProperty ModeProperty = DependencyProperty.Register(
            nameof(Mode), typeof(ColorZoneMode), typeof(ColorZone), new PropertyMetadata(ColorZoneMode.Standard));

        public ColorZoneMode Mode
        {
            get { return (ColorZoneMode)GetValue(ModeProperty); }
            set { SetValue(ModeProperty, value); }
        }
    }

    /// <summary>The content of a Snackbar.</summary>
    public class SnackbarMessage : ContentControl
    {
    }
}
