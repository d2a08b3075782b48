using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaskScheduling.Tests
{
    /// <summary>
    /// Opens frmTaskScheduling as Program does, and sets its fields and clicks its buttons as a user would
    /// </summary>
    public abstract class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets a fresh form.
        /// </summary>
        protected readonly frmTaskScheduling frmMain = new frmTaskScheduling();

        protected FormTests()
        {
            // Showing the form raises its Load event, which sets the grid and defaults that
            // StartTests checks.
            frmMain.Show();
        }

        public void Dispose()
        {
            frmMain.Close();
        }

        protected T Field<T>(string sName)
        {
            // The field is found by name. A wrong name makes GetField return null, so this throws
            // rather than returning a default.
            return (T)typeof(frmTaskScheduling).GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frmMain);
        }

        protected void SetText(string sName, string sText)
        {
            Field<MaskedTextBox>(sName).Text = sText;
        }

        protected void Click(string sName)
        {
            Field<Button>(sName).PerformClick();
        }

        /// <summary>
        /// The grid that the user sees
        /// </summary>
        protected DataGridView Grid(string sName)
        {
            // Assumes the GridEX's first child is the DataGridView; the cast throws if it is
            // anything else.
            return (DataGridView)Field<GridEX>(sName).Controls[0];
        }

        /// <summary>
        /// Click a button that shows a message box, close the box and return its message
        /// </summary>
        protected string ClickForMessage(string sName)
        {
            string sMessage = null;
            // The message box is modal, so Click blocks until it closes. This timer still ticks on
            // the UI thread inside the box's message loop, which is how it finds and closes the
            // box.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form frmMessage = Application.OpenForms.Cast<Form>().FirstOrDefault(frm => frm.Text == "TaskScheduling");
                if (frmMessage == null)
                    return;
                // Stopped before closing so later ticks do not search again.
                timer.Stop();
                sMessage = (string)frmMessage.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frmMessage);
                frmMessage.Close();
            };
            timer.Start();
            Click(sName);
            // If no box appeared, the timer never fired and the result is null.
            timer.Dispose();
            return sMessage;
        }
    }
}
