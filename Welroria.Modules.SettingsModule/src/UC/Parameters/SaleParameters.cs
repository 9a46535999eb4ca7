/*
 * Builds a Windows Forms user control holding one FlowLayoutPanel, one MetroLabel and a long run
 * of ToggleParameters and TextParameters controls, each kept in its own private field. The
 * constructor first runs the designer's InitializeComponent, which creates and arranges these
 * controls. It then passes the panel to UserController.LoadUserControl, so that call sees the
 * panel after the designer has filled it. The fields are the state shared between the designer
 * setup and the rest of the class. Dispose releases the designer's component container and then
 * hands off to the UserControl base.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class SaleParameters : UserControl
    {
        /// <summary>
        /// Container for designer-created components that are not controls. Dispose checks it for
        /// null before disposing it, so the control can be disposed whether or not a container was
        /// ever assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The one panel the constructor hands to UserController.LoadUserControl. A FlowLayoutPanel
        /// lays out its children in the order they sit in its Controls collection, following its
        /// FlowDirection and WrapContents settings. The order of the field declarations below
        /// therefore has no effect on what the user sees.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Each of these fields holds one ToggleParameters or TextParameters instance. The numbers
        /// in their names do not follow declaration order; for example, toggleParameters77 is
        /// declared well after toggleParameters96. Match a field to its designer setup by its exact
        /// name rather than by its position in this list.
        /// </summary>
        private ToggleParameters toogleParameters1;
        private ToggleParameters toggleParameters1;
        private ToggleParameters toggleParameters2;
        private ToggleParameters toggleParameters3;
        private ToggleParameters toggleParameters4;
        private ToggleParameters toggleParameters5;
        private ToggleParameters toggleParameters6;
        private ToggleParameters toggleParameters7;
        private ToggleParameters toggleParameters8;
        private ToggleParameters toggleParameters9;
        private ToggleParameters toggleParameters10;
        /// <summary>
        /// TextParameters fields are interleaved with the ToggleParameters ones rather than grouped
        /// by type. Field order in C# affects neither layout nor behavior, so this interleaving
        /// carries no meaning and new fields can go anywhere in the list.
        /// </summary>
        private TextParameters textParameters3;
        private TextParameters textParameters4;
        private TextParameters textParameters5;
        /// <summary>
        /// The only MetroLabel among the fields, taken from the MetroFramework.Controls namespace
        /// imported above. Apart from components and flowLayoutPanel1, it is the one field here
        /// that is neither a ToggleParameters nor a TextParameters.
        /// </summary>
        private MetroLabel metroLabel19;
        private TextParameters textParameters1;
        private TextParameters textParameters2;
        private TextParameters textParameters6;
        private ToggleParameters toggleParameters11;
        private TextParameters textParameters7;
        private TextParameters textParameters8;
        private ToggleParameters toggleParameters12;
        private ToggleParameters toggleParameters13;
        private TextParameters textParameters9;
        private ToggleParameters toggleParameters14;
        private ToggleParameters toggleParameters15;
        private TextParameters textParameters10;
        private ToggleParameters toggleParameters16;
        private TextParameters textParameters11;
        private ToggleParameters toggleParameters17;
        private TextParameters textParameters12;
        private TextParameters textParameters13;
        private TextParameters textParameters14;
        private ToggleParameters toggleParameters18;
        private ToggleParameters toggleParameters19;
        private TextParameters textParameters15;
        private ToggleParameters toggleParameters20;
        private ToggleParameters toggleParameters21;
        private TextParameters textParameters16;
        private TextParameters textParameters17;
        private ToggleParameters toggleParameters22;
        private ToggleParameters toggleParameters23;
        private ToggleParameters toggleParameters24;
        private ToggleParameters toggleParameters25;
        private ToggleParameters toggleParameters26;
        private ToggleParameters toggleParameters27;
        private TextParameters textParameters18;
        private TextParameters textParameters19;
        private TextParameters textParameters20;
        private TextParameters textParameters21;
        private ToggleParameters toggleParameters28;
        private ToggleParameters toggleParameters29;
        private ToggleParameters toggleParameters30;
        private TextParameters textParameters22;
        private TextParameters textParameters23;
        private TextParameters textParameters24;
        private ToggleParameters toggleParameters31;
        private TextParameters textParameters25;
        private TextParameters textParameters26;
        private ToggleParameters toggleParameters32;
        private TextParameters textParameters27;
        private ToggleParameters toggleParameters33;
        private ToggleParameters toggleParameters34;
        private ToggleParameters toggleParameters35;
        private ToggleParameters toggleParameters36;
        private ToggleParameters toggleParameters37;
        private TextParameters textParameters28;
        private TextParameters textParameters29;
        private TextParameters textParameters30;
        private ToggleParameters toggleParameters38;
        private TextParameters textParameters31;
        private ToggleParameters toggleParameters39;
        private ToggleParameters toggleParameters40;
        private TextParameters textParameters32;
        private ToggleParameters toggleParameters41;
        private ToggleParameters toggleParameters42;
        private TextParameters textParameters33;
        private ToggleParameters toggleParameters43;
        private TextParameters textParameters34;
        private TextParameters textParameters35;
        private TextParameters textParameters36;
        private ToggleParameters toggleParameters44;
        private ToggleParameters toggleParameters45;
        private ToggleParameters toggleParameters46;
        private TextParameters textParameters37;
        private TextParameters textParameters38;
        private ToggleParameters toggleParameters47;
        private ToggleParameters toggleParameters48;
        private ToggleParameters toggleParameters49;
        private TextParameters textParameters39;
        private ToggleParameters toggleParameters50;
        private ToggleParameters toggleParameters51;
        private ToggleParameters toggleParameters52;
        private ToggleParameters toggleParameters53;
        private ToggleParameters toggleParameters54;
        private TextParameters textParameters40;
        private TextParameters textParameters41;
        private ToggleParameters toggleParameters55;
        private ToggleParameters toggleParameters56;
        private ToggleParameters toggleParameters57;
        private ToggleParameters toggleParameters58;
        private ToggleParameters toggleParameters59;
        private ToggleParameters toggleParameters60;
        private ToggleParameters toggleParameters61;
        private TextParameters textParameters42;
        private TextParameters textParameters43;
        private TextParameters textParameters44;
        private TextParameters textParameters45;
        private TextParameters textParameters46;
        private TextParameters textParameters47;
        private TextParameters textParameters48;
        private ToggleParameters toggleParameters62;
        private TextParameters textParameters49;
        private TextParameters textParameters50;
        private TextParameters textParameters51;
        private TextParameters textParameters52;
        private TextParameters textParameters53;
        private ToggleParameters toggleParameters63;
        private TextParameters textParameters54;
        private TextParameters textParameters55;
        private TextParameters textParameters56;
        private ToggleParameters toggleParameters64;
        private ToggleParameters toggleParameters65;
        private ToggleParameters toggleParameters66;
        private TextParameters textParameters57;
        private ToggleParameters toggleParameters67;
        private ToggleParameters toggleParameters68;
        private ToggleParameters toggleParameters69;
        private TextParameters textParameters58;
        private ToggleParameters toggleParameters70;
        private ToggleParameters toggleParameters71;
        private TextParameters textParameters59;
        private TextParameters textParameters60;
        private ToggleParameters toggleParameters72;
        private ToggleParameters toggleParameters73;
        private TextParameters textParameters61;
        private TextParameters textParameters62;
        private TextParameters textParameters63;
        private TextParameters textParameters64;
        private TextParameters textParameters65;
        private TextParameters textParameters66;
        private TextParameters textParameters67;
        private TextParameters textParameters68;
        private TextParameters textParameters69;
        private ToggleParameters toggleParameters74;
        private TextParameters textParameters70;
        private TextParameters textParameters71;
        private ToggleParameters toggleParameters75;
        private TextParameters textParameters72;
        private TextParameters textParameters73;
        private ToggleParameters toggleParameters76;
        /// <summary>
        /// Declared directly after toggleParameters76. toggleParameters77, whose number falls
        /// between the two, appears much further down, after toggleParameters96.
        /// </summary>
        private ToggleParameters toggleParameters78;
        private TextParameters textParameters74;
        private TextParameters textParameters75;
        private ToggleParameters toggleParameters79;
        private TextParameters textParameters76;
        private ToggleParameters toggleParameters80;
        private TextParameters textParameters77;
        private TextParameters textParameters78;
        private TextParameters textParameters79;
        private ToggleParameters toggleParameters81;
        private ToggleParameters toggleParameters82;
        private TextParameters textParameters80;
        private TextParameters textParameters81;
        private TextParameters textParameters82;
        private TextParameters textParameters83;
        private ToggleParameters toggleParameters83;
        private ToggleParameters toggleParameters84;
        private TextParameters textParameters84;
        private ToggleParameters toggleParameters85;
        private ToggleParameters toggleParameters86;
        private ToggleParameters toggleParameters87;
        private TextParameters textParameters85;
        private ToggleParameters toggleParameters88;
        private TextParameters textParameters86;
        private ToggleParameters toggleParameters89;
        private ToggleParameters toggleParameters90;
        private TextParameters textParameters87;
        private TextParameters textParameters88;
        private TextParameters textParameters89;
        private TextParameters textParameters90;
        private TextParameters textParameters91;
        private TextParameters textParameters92;
        private ToggleParameters toggleParameters91;
        private TextParameters textParameters93;
        private ToggleParameters toggleParameters92;
        private ToggleParameters toggleParameters93;
        private TextParameters textParameters94;
        private ToggleParameters toggleParameters94;
        private ToggleParameters toggleParameters95;
        private ToggleParameters toggleParameters96;
        private TextParameters textParameters95;
        private TextParameters textParameters96;
        /// <summary>
        /// Declared here even though its number places it between toggleParameters76 and
        /// toggleParameters78, which sit far above.
        /// </summary>
        private ToggleParameters toggleParameters77;
        private ToggleParameters toggleParameters97;
        private TextParameters textParameters97;
        private ToggleParameters toggleParameters98;
        private ToggleParameters toggleParameters99;
        private TextParameters textParameters98;
        private TextParameters textParameters99;
        private TextParameters textParameters100;
        private TextParameters textParameters101;
        private ToggleParameters toggleParameters100;
        private TextParameters textParameters102;
        private TextParameters textParameters103;
        private ToggleParameters toggleParameters101;
        private ToggleParameters toggleParameters102;
        private ToggleParameters toggleParameters103;
        private ToggleParameters toggleParameters104;
        private TextParameters textParameters104;
        private ToggleParameters toggleParameters105;
        private TextParameters textParameters105;
        private TextParameters textParameters106;
        private TextParameters textParameters107;
        private TextParameters textParameters108;
        private TextParameters textParameters109;
        private TextParameters textParameters110;
        private TextParameters textParameters111;
        private TextParameters textParameters112;
        private TextParameters textParameters113;
        private ToggleParameters toggleParameters107;
        private TextParameters textParameters114;
        private ToggleParameters toggleParameters108;
        private ToggleParameters toggleParameters109;
        private TextParameters textParameters115;
        private TextParameters textParameters116;
        private ToggleParameters toggleParameters110;
        private ToggleParameters toggleParameters111;
        private TextParameters textParameters117;
        private ToggleParameters toggleParameters112;
        private TextParameters textParameters118;
        private TextParameters textParameters119;
        private TextParameters textParameters120;
        private TextParameters textParameters121;
        private TextParameters textParameters122;
        /// <summary>
        /// textParameters124 comes before textParameters123, and the list ends with
        /// textParameters125. Names here are not a guide to sequence.
        /// </summary>
        private TextParameters textParameters124;
        private TextParameters textParameters123;
        /// <summary>
        /// toggleParameters106 is declared after toggleParameters112. Like the other out-of-order
        /// fields near the end, its position in this list is unrelated to where it appears on
        /// screen.
        /// </summary>
        private ToggleParameters toggleParameters106;
        private TextParameters textParameters126;
        private ToggleParameters toggleParameters113;
        private TextParameters textParameters127;
        private ToggleParameters toggleParameters114;
        private TextParameters textParameters128;
        private TextParameters textParameters125;

        /// <summary>
        /// Parameterless, as the Windows Forms designer requires to create the control on a design
        /// surface. Its two steps must run in the order shown.
        /// </summary>
        public SaleParameters()
        {
            // Must run first. This designer-generated method creates the child controls and
            // assigns fields such as flowLayoutPanel1. Before it runs, those reference fields
            // still hold null, so passing the panel earlier would pass null.
            InitializeComponent();
            // Runs once per instance, from the constructor, after the panel's children are in
            // place. Any control added to the panel later in the control's life is added after
            // this call has already returned.
            UserController.LoadUserControl(flowLayoutPanel1);
        }
        private void textParameters26_Load(object sender, EventArgs e)
        {
        }
        private void toggleParameters46_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Standard Windows Forms dispose override. It receives true when called through the public
        /// Dispose method and false when called on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A false disposing value means the call comes from finalization, where other managed
            // objects may already have been finalized. The container is therefore touched only on
            // an explicit Dispose. The null check covers a control whose container was never
            // assigned.
            if (disposing && components != null)
            {
                // Disposing the container disposes each component that was added to it.
                components.Dispose();
            }
            // Reached on every call, whether or not the branch above ran. This lets the
            // UserControl base release its window handle and, on an explicit dispose, its child
            // controls, even when the container is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
