namespace Dalmevio.Combo.ComboType
{
    /// <summary>Bits of a user's privilege mask (ComboUserData.Privilege).</summary>
    public static class ComboPrivileges
    {
        public const int COMBO_USER_PRV_VIEW_HISTORY = 0x0001;
        public const int COMBO_USER_PRV_SEND_COMMANDS = 0x0002;
        public const int COMBO_USER_PRV_QUERY_POSITION = 0x0004;
        public const int COMBO_USER_PRV_DEF_CONFIG = 0x0008;
    }

    /// <summary>Values of a group's type (GroupData.GroupType).</summary>
    public static class ComboGroupType
    {
        public const int COMBO_GROUP_TYPE_USER = 0;
    }
}

namespace Dalmevio.Combo.Device
{
    /// <summary>Ways a device is connected to the server.</summary>
    public enum ComboDeviceModes
    {
        Gprs,
        Communicator,
    }
}
