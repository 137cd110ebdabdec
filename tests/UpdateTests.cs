/*
 * Tests the update flow behind Button2 against a local HttpListener that plays the update server.
 * Each fact starts Serve with the version text to offer, then runs the form. It uses
 * CheckForUpdates to click the button and answer each message box in turn. It then checks the box
 * texts and the updater file under the ProgramData folder. Dispose runs after every fact and
 * deletes that file and folder, so no download carries over into the next fact.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static FindMyResultPercentage.Tests.FormRunner;

namespace FindMyResultPercentage.Tests
{
    public class UpdateTests : IDisposable
    {
        private const string Folder = @"C:\ProgramData\FindMyResultPercentage\Update";
        private const string Updater = Folder + @"\updater.exe";

        public void Dispose()
        {
            if (File.Exists(Updater))
                File.Delete(Updater);
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }

        // The tests' update server, at the UpdateLocation of App.config: serves version.txt, updater.exe and updater.exe.sha256, the hash of "updater".
        private static HttpListener Serve(string version, string updater = "updater")
        {
            // Lowercase hex without dashes, then two spaces and the file name, the sha256sum line
            // format; it hashes "updater" whatever body is served.
            string hash = BitConverter.ToString(System.Security.Cryptography.SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes("updater"))).Replace("-", "").ToLowerInvariant() + "  updater.exe\n";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18431/");
            listener.Start();
            // A background thread, so a listener that is still waiting never keeps the test
            // process alive.
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (HttpListenerException)
                    {
                        // GetContext throws once the listener is stopped by the using block, which
                        // ends this loop.
                        return;
                    }
                    string path = context.Request.Url.AbsolutePath;
                    // Any path that is neither version.txt nor the hash file gets the updater
                    // body.
                    byte[] body = Encoding.ASCII.GetBytes(path == "/version.txt" ? version : path == "/updater.exe.sha256" ? hash : updater);
                    // Only the three known paths answer 200; any other path gets 404, though its
                    // body is still written.
                    context.Response.StatusCode = path == "/version.txt" || path == "/updater.exe" || path == "/updater.exe.sha256" ? 200 : 404;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        // Clicks "cheak update", answers the message boxes it shows in turn (OK once the answers run out), and returns their texts.
        private static List<string> CheckForUpdates(Form1 form, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    // Skips forms that are not message boxes, are hidden, or were already answered
                    // on an earlier tick.
                    if (box.GetType().Name != "MessageBoxForm" || !box.Visible || box.DialogResult != DialogResult.None)
                        continue;
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    // Answers are used in order by box count: with OK and Yes, the first box gets
                    // OK, the second Yes, and a third gets OK.
                    box.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                    // Handles at most one box per tick, so a box opened by this answer is caught
                    // on a later tick.
                    return;
                }
            };
            timer.Start();
            // PerformClick returns only after the click handler ends; the modal message boxes keep
            // pumping messages, so the timer still ticks while they are open.
            Get<Button>(form, "Button2").PerformClick();
            // Disposed only after the click finishes, so no box from this click is left
            // unanswered.
            timer.Dispose();
            return texts;
        }

        [Fact]
        public void SameVersionIsTheLatest()
        {
            // The version that the build gives, as stubs/update-server/version.txt has it.
            using (Serve("2.0"))
                Run(form =>
                {
                    Assert.Equal(new[] { "You are on the Latest Version!" }, CheckForUpdates(form));
                    // Being on the latest version downloads nothing.
                    Assert.False(File.Exists(Updater));
                });
        }

        [Fact]
        public void NewVersionAnsweredYesDownloadsTheUpdater()
        {
            using (Serve("1.0"))
                Run(form =>
                {
                    List<string> texts = CheckForUpdates(form, DialogResult.OK, DialogResult.Yes);
                    // Only the first two texts are fixed, since more boxes may follow the
                    // download.
                    Assert.Equal(new[] { "New update available!", " Do you want to Update Latest version" }, texts.GetRange(0, 2));
                    Assert.Equal("updater", File.ReadAllText(Updater));
                    Button button = Get<Button>(form, "Button2");
                    Assert.Equal("updating...", button.Text);
                    Assert.False(button.Enabled);
                    // After Yes, the clipboard holds the program's start-up folder.
                    Assert.Equal(Application.StartupPath, Clipboard.GetText());
                    // The served updater matches its hash line, so no damage message appears.
                    Assert.DoesNotContain("The downloaded updater is damaged!", texts);
                });
        }

        [Fact]
        public void UpdaterThatFailsItsHashIsNotStarted()
        {
            // The body "damaged" does not match the hash of "updater", so a third box reports it.
            using (Serve("1.0", "damaged"))
                Run(form => Assert.Equal(new[] { "New update available!", " Do you want to Update Latest version", "The downloaded updater is damaged!" }, CheckForUpdates(form, DialogResult.OK, DialogResult.Yes)));
        }

        [Fact]
        public void NewVersionAnsweredNoDownloadsNothing()
        {
            using (Serve("1.0"))
                Run(form =>
                {
                    // Focus starts in the marks box, so the last assert shows that answering No
                    // moves it to the total box.
                    Get<TextBox>(form, "TextBox2").Focus();
                    List<string> texts = CheckForUpdates(form, DialogResult.OK, DialogResult.No);
                    Assert.Equal(new[] { "New update available!", " Do you want to Update Latest version" }, texts);
                    Assert.False(File.Exists(Updater));
                    Assert.True(Get<TextBox>(form, "TextBox1").Focused);
                });
        }

        [Fact]
        public void NoServerMeansInternetNotConnected()
        {
            // No Serve here, so nothing listens on the update address and only the connection
            // message appears.
            Run(form => Assert.Equal(new[] { "Internet not connected!" }, CheckForUpdates(form)));
        }
    }
}
