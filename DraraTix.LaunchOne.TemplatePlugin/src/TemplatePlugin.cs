using System;
using System.Windows.Forms;
using DraraTix.LaunchOne;

namespace DraraTix.LaunchOne.TemplatePlugin
{
	public class TemplatePlugin : Plugin
	{
		private IPluginHost pluginHost;
		private MatchEntriesList arg1CompletionList;
		
		public override string Name
		{ 
			get { return "Template"; }
		}

		public override string Description
		{
			get { return "Do only print on Console when template is entered in input"; }
		}

		public override bool HasOptions 
		{ 
			get { return false; } 
		}

		/// <summary>
		/// Stays null because HasOptions is false.
		/// </summary>
		public override Form OptionsForm
		{
			get { return null; }
		}

		public TemplatePlugin()
		{
		}

		public override void Init(IPluginHost pluginHost)
		{
			this.pluginHost = pluginHost;
			// The completion list is built once here, so GetCompletionList returns this same
			// instance on every call.
			arg1CompletionList = new MatchEntriesList();
			arg1CompletionList.Add(new MatchEntry("arg1_1"));
			arg1CompletionList.Add(new MatchEntry("arg1_2"));
			arg1CompletionList.Add(new MatchEntry("arg1_3"));
		}

		public override void Close()
		{
		}

		// return the list of tab-completion possibilities at 
		// input argument pos `i`
		public override MatchEntriesList GetCompletionList(int i, out bool append)
		{
			// Only argument position 1 gets the fixed suggestions; every other position returns an
			// empty list with append set to true.
			if(i == 1)
			{
				// first argument of the plugin. plugin's tab completion
				// will catch all the tab completion events on 
				// first argument. this list is appended to the file
				// list if append = true
				append = false;
				return arg1CompletionList;
			}
			else
			{
				append = true;
				return new MatchEntriesList();
			}
		}

		public override bool Owns(string input)
		{
			// Ownership is decided by an exact, case-sensitive match, so input like "Template" is
			// not claimed.
			if(input == "template")
			{
				return true;
			}
			
			return false;
		}

		public override void Execute(bool returnPressed)
		{
			if(returnPressed)
			{
				// Nothing is printed unless Return was pressed.
				Console.WriteLine("template plugin has been called with params : " + pluginHost.Parameters);
			}
		}
	}
}
