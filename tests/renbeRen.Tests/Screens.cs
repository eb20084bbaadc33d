using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace renbeRen.Tests
{
    /// <summary>
    /// Opens the main window as Program does and finds the screens' controls by name.
    /// </summary>
    public static class Screens
    {
        public static FormMain Open()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static void Switch(FormMain main, int index)
        {
            Find<TabControl>(main, "tabScreens").SelectedIndex = index;
            Application.DoEvents();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return root.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>
        /// Clicks a control as the user does.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and returns what the device stand-in printed meanwhile.
        /// </summary>
        public static string DeviceOutput(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
