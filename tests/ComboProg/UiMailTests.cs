using System.IO;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Stubs.Smtp;
using Xunit;

namespace Dalmevio.Tests.ComboProg
{
    [Collection("ComboProg UI")]
    public class UiMailTests
    {
        public UiMailTests()
        {
            Ui.Start();
            Ui.Reset();
        }

        [Fact]
        public void WaitingReportsAreMailedOnLoadOnceAndNothingHappensWithoutThem()
        {
            string mailbox = Path.Combine(Ui.Dir, "mailbox");
            string reports = Path.Combine(Ui.Dir, "reports");
            if (Directory.Exists(reports))
            {
                Directory.Delete(reports, true);
            }
            Directory.CreateDirectory(reports);
            SmtpServer smtp = new SmtpServer(0, mailbox);
            smtp.Start();
            try
            {
                Settings.Instance.ReportsFolder = reports;
                Settings.Instance.SmtpPort = smtp.Port;
                File.WriteAllText(Path.Combine(reports, "install-report-1.log"), "installation report");
                int before = Directory.GetFiles(mailbox).Length;
                Ui.ClearMessages();

                // What the main window does on Load.
                Ui.Post(() => Ui.Call(Ui.Main, "checkInstallationFilesToSend"));
                Assert.NotNull(Ui.WaitForMessage(m => m == "Pliki ze zgłoszeniami zostały pomyślnie wysłane."));
                Assert.Equal(before + 1, Directory.GetFiles(mailbox).Length);
                Assert.Contains("install-report-1.log", File.ReadAllText(Directory.GetFiles(mailbox)[before]));
                Assert.False(MailManager.AreAnyNewInstallationFilesToSend());

                // Again: nothing waits, nothing is sent, nothing is shown.
                Ui.ClearMessages();
                Ui.Do(() => Ui.Call(Ui.Main, "checkInstallationFilesToSend"));
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(before + 1, Directory.GetFiles(mailbox).Length);
                Assert.Empty(Ui.Messages);
            }
            finally
            {
                smtp.Stop();
                Settings.Instance.ReportsFolder = "Reports";
            }
        }

        [Fact]
        public void AFailedSendKeepsTheReportAndSaysSo()
        {
            string reports = Path.Combine(Ui.Dir, "reports-fail");
            Directory.CreateDirectory(reports);
            File.WriteAllText(Path.Combine(reports, "install-report-2.log"), "installation report");
            try
            {
                Settings.Instance.ReportsFolder = reports;
                Settings.Instance.SmtpPort = 1; // nothing listens there
                Ui.ClearMessages();
                Ui.Post(() => Ui.Call(Ui.Main, "checkInstallationFilesToSend"));
                Assert.NotNull(Ui.WaitForMessage(m => m.StartsWith("Wystąpił problem z wysłaniem plików")));
                Assert.True(MailManager.AreAnyNewInstallationFilesToSend());
            }
            finally
            {
                Settings.Instance.ReportsFolder = "Reports";
            }
        }
    }
}
