/*
 * Declares the WPF application class, which adds no members.
 */
using System.Windows;
using System.Windows.Markup;

namespace Welroria.Services.WPFMessageService
{
    public class App : Application
    {
    }
}
