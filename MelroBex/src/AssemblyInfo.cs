using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("PelvoRia")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("PelvoRia")]
[assembly: AssemblyCopyright("Copyright ©  2009")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: Guid("92066764-dd94-48ed-be3f-8eaf0e5112dc")]

[assembly: ComVisible(true)]
