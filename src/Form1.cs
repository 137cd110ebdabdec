/*
 * Computes what percentage an entered mark is of an entered total, recalculating on every edit of
 * either text box and showing the result in two labels that stay hidden whenever the input gives
 * no usable number. Since the window has no border, the mouse down, move and up handlers share the
 * drag fields to let the user move it by hand. On load a one-shot timer moves focus to the total
 * box and any folder left by an earlier update is deleted. The update button compares a remote
 * version file with the running version and, if the user agrees, downloads an updater, checks its
 * SHA-256 and starts it.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace FindMyResultPercentage
{
    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; MouseMove repositions the form only while it is
        /// true.
        /// </summary>
        private bool drag;

        /// <summary>
        /// Screen offset of the cursor from the form's left edge at the press, so the grab point
        /// stays under the pointer: cursor X 500 with Left 300 stores 200, and a cursor at 520 then
        /// sets Left to 320.
        /// </summary>
        private int mousex;

        private int mousey;
        private ToolStripButton __btnRechercher;

        private ToolStripButton _btnRechercher
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __btnRechercher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __btnRechercher = value;
            }
        }
        private Button _btnRechercherAccesBtn;

        private Button btnRechercherAccesBtn
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnRechercherAccesBtn;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnRechercherAccesBtn = value;
            }
        }
        /// <summary>
        /// Handlers are attached before InitializeComponent builds the controls.
        /// </summary>
        public Form1()
        {
            MouseDown += new MouseEventHandler(Form1_MouseDown);
            MouseMove += new MouseEventHandler(Form1_MouseMove);
            MouseUp += new MouseEventHandler(Form1_MouseUp);
            Load += new System.EventHandler(Form1_Load);
            _btnRechercher = new ToolStripButton("Rechercher");
            btnRechercherAccesBtn = new Button();
            InitializeComponent();
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            drag = true;
            mousex = Cursor.Position.X - Left;
            mousey = Cursor.Position.Y - Top;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag)
            {
                Top = Cursor.Position.Y - mousey;
                Left = Cursor.Position.X - mousex;
            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            drag = false;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Focus is set from the timer's first tick, which also stops the timer so it fires
            // only once.
            Timer1.Start();

            // Removes the folder CheckForUpdates downloads the updater into; any failure is
            // swallowed so startup always continues.
            if (System.IO.Directory.Exists(@"C:\ProgramData\FindMyResultPercentage"))
            {
                try // Auto Clean After Complete Update
                {
                    string dirPath = @"C:\ProgramData\FindMyResultPercentage";
                    System.IO.Directory.Delete(dirPath, true);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Both boxes share one calculation, so editing either refreshes the result.
        /// </summary>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            TextBox2_TextChanged(sender, e);
        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
            // An empty marks box hides the result; an empty or non-numeric total reaches the catch
            // below instead.
            if (Operators.CompareString(TextBox2.Text, "", false) == 0)
            {
                Label5.Visible = false;
                Label6.Visible = false;
            }
            else
            {
                double marks;
                double total;
                try
                {
                    marks = Conversions.ToDouble(TextBox2.Text);
                    total = Conversions.ToDouble(TextBox1.Text);
                }
                catch (InvalidCastException)
                {
                    Label5.Visible = false;
                    Label6.Visible = false;
                    return;
                }

                // Marks 45 and total 60 give 45 / 60 * 100 = 75, shown as "75%"; marks above the
                // total give more than 100%.
                Label5.Text = Conversions.ToString(marks / total * 100) + "%";

                // A zero total yields an infinite or undefined value, so the labels are hidden
                // rather than showing it.
                Label5.Visible = total != 0;
                Label6.Visible = total != 0;
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            TextBox1.Focus();
            Timer1.Stop();
        }

        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter swaps focus to the other box and selects its text; suppressing the key stops
            // it from reaching the text box.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                TextBox2.Focus();
                TextBox2.SelectAll();
            }
        }

        private void TextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                TextBox1.Focus();
                TextBox1.SelectAll();
            }
        }
        public void CheckForUpdates()
        {
            try
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    {
                        // The configured location is used as a plain prefix, so it must end with a
                        // path separator for the file names appended below.
                        string updateLocation = System.Configuration.ConfigurationManager.AppSettings["UpdateLocation"];
                        var request = System.Net.WebRequest.Create(updateLocation + "version.txt");
                        string latestVersion;
                        using (var response = request.GetResponse())
                        using (var reader = new System.IO.StreamReader(response.GetResponseStream()))
                            latestVersion = reader.ReadToEnd();
                        string currVersion = Application.ProductVersion;
                        // Only the remote text is trimmed and the match is exact, so any
                        // difference, including an older remote version, is treated as an update.
                        if (Operators.CompareString(latestVersion.Trim(), currVersion, false) == 0)
                        {
                            Interaction.MsgBox("You are on the Latest Version!", MsgBoxStyle.Information, "Update");
                        }
                        else
                        {
                            Interaction.MsgBox("New update available!", MsgBoxStyle.Information, "Update");
                            MsgBoxResult result = Interaction.MsgBox(" Do you want to Update Latest version", MsgBoxStyle.YesNo, "Confirmation");
                            if (result == MsgBoxResult.Yes)
                            {
                                // The first space-separated token of the hash file is taken as the
                                // expected hex digest.
                                string updaterHash = new System.Net.WebClient().DownloadString(updateLocation + "updater.exe.sha256").Split(' ')[0].Trim();
                                if (!System.IO.Directory.Exists(@"C:\ProgramData\FindMyResultPercentage\Update"))
                                    System.IO.Directory.CreateDirectory(@"C:\ProgramData\FindMyResultPercentage\Update");
                                My.MyProject.Computer.Network.DownloadFile(updateLocation + "updater.exe", @"C:\ProgramData\FindMyResultPercentage\Update\updater.exe");
                                Button2.Text = "updating...";
                                Button2.Enabled = false;
                                // Puts the application's folder on the clipboard before the
                                // updater is started.
                                System.Windows.Forms.Clipboard.SetText(Application.StartupPath);
                                if (System.IO.File.Exists(@"C:\ProgramData\FindMyResultPercentage\Update\updater.exe"))
                                    using (var updater = System.IO.File.Open(@"C:\ProgramData\FindMyResultPercentage\Update\updater.exe", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read)) // Nobody may change it until it has started
                                        if (string.Equals(BitConverter.ToString(System.Security.Cryptography.SHA256.Create().ComputeHash(updater)).Replace("-", ""), updaterHash, StringComparison.OrdinalIgnoreCase))
                                            System.Diagnostics.Process.Start(@"C:\ProgramData\FindMyResultPercentage\Update\updater.exe");
                                        else
                                            Interaction.MsgBox("The downloaded updater is damaged!", MsgBoxStyle.Exclamation, "Update");
                            }
                            else
                            {
                                TextBox1.Focus();
                            }
                        }
                    }
                }
                finally
                {
                    // Restores the cursor whether the check succeeded, was declined or threw.
                    Cursor = Cursors.Default;
                }
            }
            catch (System.Net.WebException) // Internet problem
            {
                Interaction.MsgBox("Internet not connected!", MsgBoxStyle.Exclamation, "Update");
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, "Update");
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            CheckForUpdates();
        }
    }
}
