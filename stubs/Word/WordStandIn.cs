// Stand-in for Word as a user drives it: it starts with a new empty document, loads the add-in
// through the VSTO runtime stand-in, and carries out typed commands on the document and the
// add-in's ribbon. An exception out of the add-in is printed, and Word goes on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvtaZa;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

namespace Word
{
    /// <summary>
    /// Each command line splits at its first space into a command and an argument. Document
    /// commands act on the active WordDocument's selection, while list, pick and click look up the
    /// add-in's controls by label across every loaded ribbon; the drop-down is the control labelled
    /// List. Only quit makes Execute return false, and a bad number or a missing control is printed
    /// as an error.
    /// </summary>
    public class WordStandIn
    {
        private readonly WordApplication application = new WordApplication();
        private readonly IList<RibbonBase> ribbons;

        public WordStandIn()
        {
            ribbons = AddInRuntime.Start(typeof(ThisAddIn), application);
        }

        private WordDocument Document
        {
            get { return (WordDocument) application.ActiveDocument; }
        }

        /// <summary>Carries out one command line; false once it is quit.</summary>
        public bool Execute(string line, TextWriter output)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            string command = words[0];
            string argument = words.Length > 1 ? words[1] : "";
            try
            {
                if (command == "quit")
                    return false;
                if (command == "type")
                    Document.Selection.TypeText(argument);
                else if (command == "goto")
                    Document.Selection.Select(int.Parse(argument), int.Parse(argument));
                else if (command == "select")
                    Document.Selection.Select(int.Parse(argument.Split(' ')[0]), int.Parse(argument.Split(' ')[1]));
                else if (command == "list")
                    list(output);
                else if (command == "pick")
                    DropDown().PerformSelect(int.Parse(argument));
                else if (command == "click")
                    Control<RibbonButton>(argument).PerformClick();
                else if (command == "open")
                    application.Open(argument);
                else if (command == "save")
                    application.Save(argument == "" ? null : argument);
                else if (command == "close")
                    application.Close();
                else if (command == "show")
                    output.Write(Document.Text.Replace('\r', '\n').Replace('\v', '\n'));
                else if (command.Length > 0)
                    output.WriteLine("unknown command: " + command);
            }
            catch (Exception e)
            {
                output.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
            }
            return true;
        }

        private void list(TextWriter output)
        {
            var dropDown = DropDown();
            for (int i = 0; i < dropDown.Items.Count; i++)
            {
                output.WriteLine(i + (i == dropDown.SelectedItemIndex ? "* " : " ") + dropDown.Items[i].Label);
            }
        }

        private RibbonDropDown DropDown()
        {
            return Control<RibbonDropDown>("List");
        }

        private T Control<T>(string label) where T : RibbonControl
        {
            var control = ribbons.Select(ribbon => ribbon.FindControl(label)).OfType<T>().FirstOrDefault();
            if (control == null)
            {
                throw new ArgumentException("no ribbon control labelled " + label);
            }
            return control;
        }
    }
}
