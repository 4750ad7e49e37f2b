using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenreVo.Tests
{
    /// <summary>
    /// Runs an action and closes each modal box it opens, as a user would; gives back their captions.
    /// </summary>
    static class ModalBoxes
    {
        public static List<string> CloseAll(Action action)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
