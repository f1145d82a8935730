// Stands in for the WinControls plug-in's MessageBox: a shown box waits in Shown until the host chooses one of its commands.
using System.Collections.Generic;
using UnityEngine;

namespace WinControls
{
    public class MessageBox
    {
        public delegate void ActionDelegate(object command);

        public class Command
        {
            public readonly string Label;
            public readonly ActionDelegate Action;

            public Command(string label, ActionDelegate action)
            {
                Label = label;
                Action = action;
            }
        }

        /// <summary>
        /// Boxes shown and not yet answered, the newest last.
        /// </summary>
        public static readonly List<MessageBox> Shown = new List<MessageBox>();

        public string Title;
        public string Text;
        public Command[] Commands;

        public void ShowMessageBox(string title, string text, Command first, Command second)
        {
            Title = title;
            Text = text;
            Commands = new Command[] { first, second };
            Shown.Add(this);
            Debug.Log("MessageBox: " + title + " - " + text + " [" + first.Label + "] [" + second.Label + "]");
        }

        /// <summary>
        /// Closes the box and runs the command's delegate, as a tap on its button would.
        /// </summary>
        public void Choose(Command command)
        {
            Shown.Remove(this);
            if (command.Action != null)
            {
                command.Action(command);
            }
        }
    }
}
