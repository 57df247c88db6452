/*
 * Opens MainForm on the point-charge problem and blocks in its modal loop until closed.
 */
using System;

namespace EMOscillator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new MainForm();
            form.SetCurrentProblem(form.PointChargeProblemInstance);
            form.ShowDialog();
        }
    }
}
