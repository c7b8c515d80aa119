namespace CalroRia
{
    /// <summary>
    /// Ids of the add-in's command bar and ribbon controls; each value is the control's Tag.
    /// </summary>
    public enum CommandBarItemId
    {
        // modules
        MODULE_OUT_QUEUE = 10001,
        MODULE_SPAM_QUEUE = 10002,
        MODULE_CISS_QUEUE = 10003,
        MODULE_MAILDEPOT = 10004,
        MODULE_MAILSEALER = 10005,
        MODULE_SETTINGS = 10006,
        DISCONNECT = 10007,
        MODULE_LOGOUT = DISCONNECT,
        MODULE_SPAMFINDER = 10008,

        // spam queue
        CMD_SPAM_SHOW = 10201,
        SUB_SPAM_DELIVER = 10202,
        CMD_SPAM_DELIVER = 10203,
        CMD_SPAM_DELIVER_WL_ADDRESS = 10204,
        CMD_SPAM_DELIVER_WL_DOMAIN = 10205,
        CMD_SPAM_DELETE = 10206,
        CMD_SEL_DEPUTY = 10207,

        // CISS queue
        CMD_CISS_SHOW = 10301,
        SUB_CISS_DELIVER = 10302,
        CMD_CISS_DELIVER = 10303,
        CMD_CISS_DELIVER_WL_ADDRESS = 10304,
        CMD_CISS_DELIVER_WL_DOMAIN = 10305,
        CMD_CISS_DELETE = 10306,
        CMD_CISS_SELECT_DEPUTY = 10307,

        // mail depot
        CMD_MAILDEPOT_ADVANCED_SEARCH = 10401,
        CMD_DIALOG_ADVANCED_SEARCH = CMD_MAILDEPOT_ADVANCED_SEARCH,
        CMD_INCOM_SEL_DEPUTIES = 10405,
        CMD_SELECT_DEPUTY = CMD_INCOM_SEL_DEPUTIES,
        CMD_MAILDEPOT_DELIVER_MAIL = 10406,
        CMD_MAILDEPOT_FORWARD_MAIL = 10407,
        CMD_MAILDEPOT_SAVE_MAIL = 10408,
        CMD_MAILDEPOT_SAVE_MAILSEALER_MAIL = 10409,
        CMD_MAILDEPOT_SHOW_HISTORY = 10410,
        CMD_MAILDEPOT_START_AUDIT = 10411,
        CMD_MAILDEPOT_FINISH_AUDIT = 10412,
        CMD_MAILDEPOT_CATEGORY_VOTING = 10413,
        CMD_MAILDEPOT_SHOW = 10414,

        // mail sealer
        CMD_MAILSEALER_ADD_PASSPHRASE = 10501,
        CMD_MAILSEALER_EDIT_PASSPHRASE = 10502,
        CMD_MAILSEALER_DELETE_PASSPHRASE = 10503,
    }

    /// <summary>
    /// Ids of the add-in's ribbon groups (the group's Tag).
    /// </summary>
    public static class CommandBarGroupId
    {
        public const int CMD_GROUP_MAIL = 4;
    }

    public delegate void ComandBarItemClickHandler(object sender, CommandBarItemClickEventArgs e);

    public delegate void ExecuteSavedQueryHandler(object sender, ExecuteSavedQueryEventArgs e);

    /// <summary>
    /// The host's command bar or ribbon tab, as the views drive it.
    /// </summary>
    public interface ICommandBar
    {
        void RibbonPageSetVisible(bool visible);

        void HideAllRibbonGroups();

        void RibbonGroupSetVisible(int groupId, bool visible);

        void SetBarItemEnabled(CommandBarItemId commandId, bool enabled);

        void SetBarItemVisible(CommandBarItemId commandId, bool visible);

        void UpdateSavedQueries(Solterix.Api.Model.Store.SavedQueryStore savedQueryStore);
    }
}
