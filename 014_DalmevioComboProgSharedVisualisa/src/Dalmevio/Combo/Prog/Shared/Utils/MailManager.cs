using System;
using System.IO;
using System.Net.Mail;
using System.Threading;
using Dalmevio.Combo.Prog.Shared.Configuration;
using log4net;

namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// Sends the installation-report files that wait in the reports folder (Settings.ReportsFolder)
    /// by mail to the SMTP server the settings name (SmtpHost, SmtpPort, MailFrom, MailTo). A sent
    /// file is moved into the folder's "Sent" subfolder, so it is not sent twice.
    /// </summary>
    public static class MailManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MailManager));

        private static string ReportsFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Instance.ReportsFolder); }
        }

        private static string[] WaitingFiles()
        {
            return Directory.Exists(ReportsFolder) ? Directory.GetFiles(ReportsFolder) : new string[0];
        }

        public static bool AreAnyNewInstallationFilesToSend()
        {
            return WaitingFiles().Length > 0;
        }

        /// <summary>
        /// Sends the waiting files on a worker thread, then calls back with false when all were sent,
        /// true when sending failed, null when there was nothing to send.
        /// </summary>
        public static void SendInstallationReportFiles(Action<bool?> finished)
        {
            new Thread(() =>
            {
                bool? errorOccured = null;
                try
                {
                    string[] files = WaitingFiles();
                    if (files.Length > 0)
                    {
                        string sentFolder = Path.Combine(ReportsFolder, "Sent");
                        Directory.CreateDirectory(sentFolder);
                        using (SmtpClient client = new SmtpClient(Settings.Instance.SmtpHost, Settings.Instance.SmtpPort))
                        {
                            foreach (string file in files)
                            {
                                using (MailMessage message = new MailMessage(Settings.Instance.MailFrom, Settings.Instance.MailTo))
                                {
                                    message.Subject = Settings.ApplicationName + ": " + Path.GetFileName(file);
                                    message.Body = Path.GetFileName(file);
                                    message.Attachments.Add(new Attachment(file));
                                    client.Send(message);
                                }
                                File.Move(file, Path.Combine(sentFolder, Path.GetFileName(file)));
                            }
                        }
                        errorOccured = false;
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    errorOccured = true;
                }
                finished(errorOccured);
            }) { IsBackground = true }.Start();
        }
    }
}
