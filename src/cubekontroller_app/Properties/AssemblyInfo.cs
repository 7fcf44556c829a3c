using System.Reflection;
using System.Runtime.InteropServices;

// Allgemeine Informationen über die Assembly; das Infofenster (AboutBox) zeigt sie an.
[assembly: AssemblyTitle("JalsaRel Cube Programmer")]
[assembly: AssemblyDescription("Sequenzeditor und Synchronisation für den 3x3x3 LED-Cube")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("JalsaRel")]
[assembly: AssemblyProduct("JalsaRel Cube Programmer")]
[assembly: AssemblyCopyright("Copyright © JalsaRel")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: Guid("317800cb-b063-4cad-abcc-b516184e23df")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
