using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MadnessCrashHandler
{
    public partial class MadnessCrashHandler : Form
    {
        bool mouseDown;
        private Point lastLocation;
        string[] arguments;
        private StreamReader readLogFile;
        private string logFileShit;
        private string errorMessage;
        private string logFilePath;
        private string quote;
        private string path = Environment.CurrentDirectory;

        public MadnessCrashHandler(string[] args)
        {
            InitializeComponent();
            arguments = args;
            // With fewer than four arguments the form shows only its designer defaults, and path
            // stays the current folder, where Restart looks for the game.
            if (arguments == null || arguments.Length < 4) return;

            errorMessage = arguments[0];
            logFilePath = arguments[1];
            quote = arguments[2];
            path = arguments[3];

            quoteText.Text = quote;
            ErrorReason2.Text += errorMessage;

            // The log path is the game folder (fourth argument) joined with "/" and the second
            // argument; a log that can't be read shows why in its place.
            try
            {
                readLogFile = new StreamReader(path + "/" + logFilePath);
                logFileShit = readLogFile.ReadToEnd();
                CrashDump.Text += logFileShit;
                readLogFile.Close();
            }
            catch (Exception ex)
            {
                CrashDump.Text += ex.Message;
            }


        }

        private void Restartbutton_Click(object sender, EventArgs e)
        {
            var proc1 = new ProcessStartInfo();
            proc1.UseShellExecute = false;
            proc1.RedirectStandardOutput = true;
            proc1.CreateNoWindow = true;

            proc1.WorkingDirectory = path;
            proc1.FileName = path + "/MadnessEngine.exe";
            proc1.Arguments = "";
            Process process = new Process();
            process.StartInfo = proc1;
            try
            {
                process.Start();
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
                return;
            }
            // Environment.Exit ends this process right after the game is started, skipping normal
            // form closing, unlike the Exit button.
            Environment.Exit(0);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void MadnessCrashHandler_MouseDown_1(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            // Client-space grab point; the form has no border, so this drag stands in for a title
            // bar.
            lastLocation = e.Location;
        }

        private void MadnessCrashHandler_MouseMove_1(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // window's location translated by pointer's translation value
                // which is current location (e.X, e.Y) substract its last location
                Location = new Point(
                    (Location.X - lastLocation.X) + e.X,
                    (Location.Y - lastLocation.Y) + e.Y);

                Update();
            }
        }

        private void MadnessCrashHandler_MouseUp_1(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
    }
}
