using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("PocketUno")]
[assembly: AssemblyDescription("Game mobile version of UNO game")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Northwind Play Studio")]
[assembly: AssemblyProduct("PocketUno")]
[assembly: AssemblyCopyright("Copyright © Callalor Ralnerex 2003-2008")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("1.6.0.0")]
[assembly: AssemblyFileVersion("1.6.0.0")]
