using System;
using System.Runtime.Serialization;
using Dalmevio.Combo.ComboType;
using Dalmevio.Combo.UserData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.ClientData.Command
{
    /// <summary>Commands a user can send to a device.</summary>
    public enum PossibleCommands
    {
        GetPosition,
        OutputOn,
        OutputOff,
        Restart,
        CustomCommand,
    }

    /// <summary>The way a command reaches the device.</summary>
    public enum MediumType
    {
        None,
        Gprs,
        Sms,
        Gsm,
    }

    public enum CommandType
    {
        NoResponse,
        WithResponse,
    }

    /// <summary>What to send and how.</summary>
    [Serializable]
    [DataContract]
    public class CommandDesc
    {
        [DataMember] public PossibleCommands Command { get; set; }
        [DataMember] public CommandType CommandType { get; set; }
        [DataMember] public MediumType MediumType { get; set; }
        /// <summary>Text sent as it is for PossibleCommands.CustomCommand.</summary>
        [DataMember] public string CustomCommandString { get; set; }
    }

    /// <summary>A command for one object's device, as it is stored until the server sends it.</summary>
    [Serializable]
    [DataContract]
    public class ComboCommand
    {
        public ComboCommand(CommandDesc commandDesc)
        {
            CommandDesc = commandDesc;
        }

        [DataMember] public int ObjId { get; set; }
        [DataMember] public CommandDesc CommandDesc { get; set; }

        /// <summary>
        /// A position query needs the query-position or the send-commands privilege, any other command the
        /// send-commands privilege (privileges -1: all). SMS needs the device's phone number; a GSM call only
        /// asks for the position, and only on a device that takes calls.
        /// </summary>
        public static bool IsAllowedToSend(PossibleCommands command, int privileges, ObjData objData, MediumType medium)
        {
            bool isQuery = command == PossibleCommands.GetPosition;
            int needed = isQuery
                ? ComboPrivileges.COMBO_USER_PRV_QUERY_POSITION | ComboPrivileges.COMBO_USER_PRV_SEND_COMMANDS
                : ComboPrivileges.COMBO_USER_PRV_SEND_COMMANDS;
            if ((privileges & needed) == 0)
                return false;
            switch (medium)
            {
                case MediumType.Gprs:
                    return true;
                case MediumType.Sms:
                    return objData != null && !string.IsNullOrEmpty(objData.ObjPhone);
                case MediumType.Gsm:
                    return isQuery && objData != null && objData.IsGsmCommand;
                default:
                    return false;
            }
        }

        /// <summary>The command's name as the user sees it.</summary>
        public static string ToString(PossibleCommands command)
        {
            return DbTranslator.Translate("command_" + command);
        }

        /// <summary>The command whose shown name is the text (ToString's inverse); CustomCommand for an unknown text.</summary>
        public static PossibleCommands ToCommand(string text)
        {
            foreach (PossibleCommands command in Enum.GetValues(typeof(PossibleCommands)))
            {
                if (ToString(command) == text)
                    return command;
            }
            return PossibleCommands.CustomCommand;
        }
    }
}
