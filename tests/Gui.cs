using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    static class Gui
    {
        /// <summary>
        /// Runs open, which shows a modal dialog, and hands each form that opens meanwhile to the
        /// next step; a step must not block, so it clicks through Click.
        /// </summary>
        public static void WhileModal(Action open, params Action<Form>[] steps)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                if (form == null)
                {
                    return;
                }
                seen.Add(form);
                try
                {
                    steps[next++](form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("a step failed", failure);
            }
            Assert.Equal(steps.Length, next);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the button once the current message has been handled.</summary>
        public static void Click(Form form, string button)
        {
            form.BeginInvoke(new Action(() => Find<Button>(form, button).PerformClick()));
        }
    }
}
