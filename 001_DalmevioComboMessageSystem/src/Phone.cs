using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Sys;
using Dalmevio.Development.Tools;

namespace Dalmevio.Combo.MessageSystem
{
    /// <summary>
    /// Sms-c service provider.
    /// </summary>
    public class Phone
    {
        /// <summary>
        /// The Register index.
        /// </summary>
        public int Index;

        /// <summary>
        /// Provider name (comment).
        /// </summary>
        public string Name;

        /// <summary>
        /// Номер телефона.
        /// </summary>
        public string Number;

        /// <summary>
        /// Порт устройства.
        /// </summary>
        public string Port;
        
        /// <summary>
        /// Скорость порта.
        /// </summary>
        public int BaudRate;

        /// <summary>
        /// The PIN code.
        /// </summary>
        public int Pin;
        
        /// <summary>
        /// Тип поставщика СМС-услуги.
        /// </summary>
        public PhoneType Type;

        /// <summary>
        /// Идентификатор службы комбинированного доступа.
        /// </summary>
        public string ServiceId;

        /// <summary>
        /// Sender SMS server URL.
        /// </summary>
        public string SenderUrl;

        /// <summary>
        /// Sender SMS server login.
        /// </summary>
        public string SenderLogin;

        /// <summary>
        /// Sender SMS server password.
        /// </summary>
        public string SenderPassword;

        /// <summary>
        /// Receiver SMS server URL.
        /// </summary>
        public string ReceiverUrl;

        /// <summary>
        /// Receiver SMS server login.
        /// </summary>
        public string ReceiverLogin;

        /// <summary>
        /// Receiver SMS server password.
        /// </summary>
        public string ReceiverPassword;

        /// <summary>
        /// Тип поставщика СМС-услуги.
        /// </summary>
        public enum PhoneType
        {
            /// <summary>
            /// Modem is the zero value, so it is the Type of a default Phone and of any failed
            /// parse.
            /// </summary>
            Modem,
            OrangeSMSC,
            PlusSMSC
        }

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public Phone()
        {
            // A negative Index marks a provider not read from the registry, and ToString then
            // omits the index.
            Index = -1;
        }

        /// <summary>
        /// Конструктор класса.
        /// Предназначен для GSM-телефона, подключенного через COM-порт.
        /// </summary>
        /// <param name="port">Порт устройства.</param>
        /// <param name="baudRate">Скорость порта.</param>
        /// <param name="pin">PIN-код GSM-телефона.</param>
        /// <param name="type">Тип поставщика СМС-услуги.</param>
        /// <param name="name">Comment.</param>
        public Phone(string port, int baudRate, int pin, string type = null, string name = null)
        {
            Index = -1;
            Port = port;
            BaudRate = baudRate;
            Pin = pin;
            Name = name;
            // When type is null or not a member name, TryParse fails and sets Type to its default,
            // Modem.
            Enum.TryParse(type, out Type);
        }

        /// <summary>
        /// Конструктор класса.
        /// Предназначен для SMS-сервера.
        /// </summary>
        /// <param name="senderUrl">Sender SMS server URL.</param>
        /// <param name="senderLogin">Sender SMS server login.</param>
        /// <param name="senderPassword">Sender SMS server password.</param>
        /// <param name="receiverUrl">Receiver SMS server URL.</param>
        /// <param name="receiverLogin">Receiver SMS server login.</param>
        /// <param name="receiverPassword">Receiver SMS server password.</param>
        /// <param name="type">Тип поставщика СМС-услуги.</param>
        /// <param name="name">Comment.</param>
        public Phone(
            string senderUrl,
            string senderLogin,
            string senderPassword,
            string receiverUrl,
            string receiverLogin,
            string receiverPassword,
            string type,
            string name = null
           )
        {
            Index = -1;
            SenderUrl = senderUrl;
            SenderLogin = senderLogin;
            SenderPassword = senderPassword;
            ReceiverUrl = receiverUrl;
            ReceiverLogin = receiverLogin;
            ReceiverPassword = receiverPassword;
            Name = name;
            // A null or unknown type leaves Type as Modem, the default value.
            Enum.TryParse(type, out Type);
        }

        /// <summary>
        /// Список провайдеров.
        /// </summary>
        /// <param name="basePath">Базовый путь в реестре.</param>
        public static List<Phone> getPhonesFromRegistry(string basePath)
        {
            int i = 0;
            Microsoft.Win32.RegistryKey smsServerKey = RegistryWin32.GetRegistryKey(
                    basePath + @"\SmsServer\"
                );
            string[] names = smsServerKey.GetSubKeyNames();
            // Only subkeys whose IsEnabled value is nonzero are kept; a missing IsEnabled counts
            // as 0, so the provider is skipped. Index is taken from i as each enabled key is
            // projected, so it counts enabled providers only (0, 1, 2...) and skips disabled ones.
            var res = from name in names
                      select smsServerKey.OpenSubKey(name) into key
                      where (int)key.GetValue("IsEnabled", 0) != 0
                      select new Phone()
                      {
                          // BaudRate and Pin are read as strings and converted, with defaults
                          // "115200" and "1111" when absent. A missing Type falls back to "Modem",
                          // and SafeAs is given Modem as the fallback.
                          Port = (string)key.GetValue("Port", null),
                          BaudRate = ((string)key.GetValue("BaudRate", "115200")).As<int>(),
                          Pin = ((string)key.GetValue("Pin", "1111")).As<int>(),
                          Number = (string)key.GetValue("Number", null),
                          ServiceId = (string)key.GetValue("ServiceId", null),
                          SenderUrl = (string)key.GetValue("SenderURL", null),
                          SenderLogin = (string)key.GetValue("SenderLogin", null),
                          SenderPassword = (string)key.GetValue("SenderPassword", null),
                          ReceiverUrl = (string)key.GetValue("ReceiverURL", null),
                          ReceiverLogin = (string)key.GetValue("ReceiverLogin", null),
                          ReceiverPassword = (string)key.GetValue("ReceiverPassword", null),
                          Name = (string)key.GetValue("Name", null),
                          Type = ((string)key.GetValue("Type", "Modem"))
                                 .SafeAs<PhoneType>(PhoneType.Modem),
                          Index = i++
                      };
            // ToList runs the query exactly once, so each Index is set once; enumerating res again
            // would keep incrementing the captured i.
            return res.ToList();
        }

        /// <summary>
        /// Visualization serviceProvider.
        /// </summary>
        public override string ToString()
        {
            string name = "",
            index = "",
            port = "";
            name = String.IsNullOrEmpty(Name) ? "" : "(" + Name + ")";
            index = Index < 0 ? "" : "[" + Index.ToString() + "]";
            port = Port == null ? "" : " " + Port;
            // For Name "Main", Index 0 and Port "COM3" this gives "(Main) [0]  COM3", with two
            // spaces because port carries its own leading space. Empty parts still leave their
            // separating spaces.
            return string.Format("{0} {1} {2}", name, index, port);
        }
    } // Class Phone

} // namespace Dalmevio.Combo.MessageSystem
