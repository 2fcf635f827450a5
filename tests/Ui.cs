using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DradaRo___Watch_Dog.Tests
{
    /// <summary>
    /// Drives the forms as a user would: reads their designer fields, raises their handlers, pumps
    /// messages, and answers each modal window (message boxes and dialogs) as it opens.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<System.Windows.Forms.Timer> answering = new List<System.Windows.Forms.Timer>();

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }

        public static void Raise(object form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, e });
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("The form did not reach the expected state.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers each modal window that opens while it runs, in turn, with the next answer, and
        /// records the captions. An answer either acts on the window or is the button to press.
        /// </summary>
        public static List<string> Answer(params object[] answers)
        {
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal == null || captions.Count >= answers.Length)
                    return;
                object answer = answers[captions.Count];
                captions.Add(modal.Text);
                if (answer is Action<Form> act)
                    act(modal);
                else
                    modal.DialogResult = (DialogResult)answer;
                if (captions.Count == answers.Length)
                    timer.Stop();
            };
            timer.Start();
            answering.Add(timer);
            return captions;
        }

        /// <summary>
        /// Stops the answers still waiting, so that none answers a window of the next test.
        /// </summary>
        public static void StopAnswering()
        {
            answering.ForEach(timer => timer.Dispose());
            answering.Clear();
        }
    }
}
