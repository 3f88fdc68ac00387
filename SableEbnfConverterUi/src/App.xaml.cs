/*
 * Holds app-wide static state: the startup arguments, three grammar lists that start as
 * DummyGrammarList instances, and the list of grammar mappers. At startup it scans the assembly
 * that declares IGrammarMapper and creates one instance of every class implementing that interface
 * into MapperList.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using SableEbnfConverter;

namespace SableEbnfConverterUi
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
		public static string[] CommandLineArgs;
		public static GrammarList HelperCollection = new DummyGrammarList();
		public static GrammarList TokenCollection = new DummyGrammarList();
		public static GrammarList ProductionCollection = new DummyGrammarList();
		public static List<IGrammarMapper> MapperList = new List<IGrammarMapper>();

		private void Application_Startup(object sender, StartupEventArgs e)
		{
			App.CommandLineArgs = e.Args;
			Assembly me = typeof(IGrammarMapper).Assembly;
			foreach (Type classType in me.GetTypes())
			{
				// The interface lookup by name ignores case.
				if (classType.IsClass && classType.GetInterface("IGrammarMapper", true) != null)
				{
					IGrammarMapper newMapper = (IGrammarMapper)Activator.CreateInstance(classType);
					MapperList.Add(newMapper);
				}
			}
		}
	}
}
