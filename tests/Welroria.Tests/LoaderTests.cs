/*
 * Checks how IImport composes plugins from the run folder: with no argument it gathers every
 * OptionsView export, and with a file name only that assembly's exports, so an assembly without
 * one yields none.
 */
using System;
using System.IO;
using System.Linq;
using Welroria.Domain;
using Xunit;

namespace Welroria.Tests
{
    public class LoaderTests
    {
        [Fact]
        public void PlugInsOfTheRunFolderAreComposedAllOrOneByFileName()
        {
            // The current directory is set to the run folder, where the plugin assemblies sit.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            var all = new IImport();
            Assert.Single(all.OptionsView);
            Assert.Equal("Welroria.Controls.OptionControl", all.OptionsView.First().GetType().Assembly.GetName().Name);

            Assert.Single(new IImport("Welroria.Controls.OptionControl.dll").OptionsView);
            Assert.Empty(new IImport("Welroria.Services.FileService.dll").OptionsView);
        }
    }
}
