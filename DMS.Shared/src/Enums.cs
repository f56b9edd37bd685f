using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Defines the entities in the domain
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum DMSEntityType
    {
        /// <summary>
        /// The set is closed: only the entity types listed here exist. Because the values are
        /// numbered by position, adding or reordering members changes the numbers of every member
        /// that follows.
        /// </summary>
        Application,
        ApplicationAudit,
        Attachment,
        Backup,
        Cabinet,
        /// <summary>
        /// Temporary Cabinet that replaces everything when a search is performed
        /// </summary>
        CabinetDynamic,
        Configuration,
        Document,
        Field,
        FileSystem,
        Global,
        Group,
        GroupRights,
        Intray,
        List,
        Log,
        PluginManager,
        PickList,
        Reminder,
        Right,
        Set,
        Setup,
        SetDocument,
        SystemAudit,
        User,
        UserGroup,
        UserIntrayPath,
        UserRight,
        UserSetting,
        /// <summary>
        /// None comes last, so it is the highest value and not the default zero. A variable left
        /// unset holds Application, not None.
        /// </summary>
        None,
        /// <summary>
        /// A document's image: the same entity as Document
        /// </summary>
        Image = Document,
        /// <summary>
        /// The system as a whole (a document restored from the recycle view is logged under it)
        /// </summary>
        System = None + 1,
    }

    /// <summary>
    /// Says whether the data lives in a folder of files or on a database server.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum DataHostType
    {
        File,
        Server,
        /// <summary>
        /// A database file on this machine, the same value as File.
        /// </summary>
        Local = File,
        /// <summary>
        /// The forms' names: Localhost is File; Network and SqlServer are Server.
        /// </summary>
        Localhost = File,
        Network = Server,
        SqlServer = Server,
    }

    /// <summary>
    /// One member for each file type that can be chosen when saving or exporting.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum FileSaveFilterType
    {
        Txt,
        Csv,
        Html,
        Tif,
        Lic
    }

    /// <summary>
    /// Names the kind of form the user interface is showing.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum FormType
    {
        Save,
        Edit,
        Search,
        Records,
        DocumentViewer,
        LogViewer,
        /// <summary>
        /// The panel that changes the index values of documents: one check box per field.
        /// </summary>
        Update,
        /// <summary>
        /// Other names that the callers use for the forms above; they are the same values.
        /// </summary>
        EditForm = Edit, SearchForm = Search, DocumentSearch = Search, Index = Search, Import = Update,
    }

    /// <summary>
    /// Defines the comparism type
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum ComparismType
    {
        /// <summary>
        /// Like. Wild Card Operator searches based on pre and post of the string
        /// </summary>
        Like,
        /// <summary>
        /// LikePre searches based on the prefix only '%string'
        /// </summary>
        LikePre,
        /// <summary>
        /// LikePost searches based on the postfix only 'string%'
        /// </summary>
        LikePost,
        /// <summary>
        /// Simply equals the fields to the stated value
        /// </summary>
        Equal,
        /// <summary>
        /// Field value greater than this value
        /// </summary>
        GreaterThan,
        /// <summary>
        /// LessThan
        /// </summary>
        LessThan,
        /// <summary>
        /// Field value greater than or equal to this value
        /// </summary>
        GreaterThanOrEqualTo,
        /// <summary>
        /// Field value Less than or equal to this value
        /// </summary>
        LessThanOrEqualTo,
        /// <summary>
        /// Field value is not equal to this value
        /// </summary>
        NotEqual,
        /// <summary>
        /// Other names that the callers use for the comparisons above; they are the same values.
        /// </summary>
        Contains = Like, EndsWith = LikePre, EndsWidth = LikePre, StartsWith = LikePost, StartsWidth = LikePost,
        EqualTo = Equal, Equals = Equal, EqualComparism = Equal, And = Equal,
        GreaterThanOrEquals = GreaterThanOrEqualTo, BetweenLeftComparism = GreaterThanOrEqualTo, BetweenRightComparism = LessThanOrEqualTo,
    }

    /// <summary>
    /// Defines all actions that can be carried out for a particular entity
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum DMSAction
    {
        /// <summary>
        /// Multiple variants sit beside their single forms. Any code that branches on the action
        /// has to handle both members of each pair.
        /// </summary>
        Save,
        SaveMultiple,
        Update,
        UpdateMultiple,
        Delete,
        DeleteMultiple,
        Hide,
        HideMultiple,
        Unhide,
        UnhideMultiple,
        Select,
        Mail,
        MailMultiple,
        Reminder,
        ReminderMultiple,
        Restore,
        Set,
        SetMultiple,
        Print,
        PrintMultiple,
        /// <summary>
        /// Unknown sits in the middle of the list, so it is neither zero nor the last value.
        /// </summary>
        Unknown,
        Login,
        Logout,
        SendToTray,
        DeleteFromTray,
        DeleteMultipleFromTray,
        DeleteFromCabinet,
        DeleteMultipleFromCabinet,
        Forward,
        Share,
        SetupSystem,
        SetupUser,
        SetupGroup,
        SetupCabinet,
        Setup,
        /// <summary>
        /// System Configuration
        /// </summary>
        SystemConfiguration,
        /// <summary>
        /// Annotate Multiple documents
        /// </summary>
        Annotate,
        /// <summary>
        /// The annotations of one document's image were saved
        /// </summary>
        ImageAnnotated,
        /// <summary>
        /// Other names that the callers use for the actions above; they are the same values.
        /// </summary>
        Deleted = Delete, Remove = Delete, Reset = Restore,
    }

    /// <summary>
    /// Describes how a field's values are supplied, whether fixed, from a list or from a query.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum FieldType
    {
        Default,
        Fixed_Value,
        Fixed_List,
        Updatable_List,
        Advanced_Query,
        Simple_Query,
        Other,
        Other_List,
        /// <summary>
        /// Other names that the forms use for the types above; they are the same values.
        /// A fixed list allows only its items, an updatable list allows typed text too.
        /// </summary>
        Normal = Default, Text = Default, FixedValue = Fixed_Value,
        FixedList = Fixed_List, PickList = Fixed_List, List = Fixed_List, PickListField = Fixed_List,
        UpdatableList = Updatable_List, ComboBox = Updatable_List, RefBox = Updatable_List, IntelligentPickListField = Updatable_List,
        Query = Advanced_Query, Loop = Simple_Query, Lookup = Other_List,
        /// <summary>
        /// Field types that the input panels draw with their own controls.
        /// </summary>
        Folder = Other_List + 1,
        SubFolder,
        Icon,
        IconComboBox,
        Character,
    }

    /// <summary>
    /// Visibility and lock state of a cabinet.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum CabinetState
    {
        Private,
        Public,
        Hidden,
        Locked,
        /// <summary>
        /// Other names that the callers use for a usable cabinet; the same value as Public.
        /// </summary>
        Active = Public, Local = Public,
    }

    /// <summary>
    /// Names the limit or count that a command sets.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum Command
    {
        Set_Maximum_Joins,
        Set_Module_Count,
        Set_Record_Count,
        Set_User_Count,
        Set_Scan_Count,
        Set_Cabinet_Count,
        Set_Limit,

    }

    /// <summary>
    /// Raised with the ActionResult of an action once the action has finished.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void DMSActionResultEventHandler(object sender, Shared.ActionResult results);

    [ComVisibleAttribute(false)]
    public delegate void CabinetManagementEventHandler(CabinetManagementEventArgs e);

    [ComVisibleAttribute(false)]
    public delegate void DMSMessageEventHandler(object sender, MessageEventArgs e);

    [ComVisibleAttribute(false)]
    public delegate void ExportFileEventHandler(object sender, ExportFileEventArgs e);

    [ComVisibleAttribute(false)]
    public delegate void AcquireImageEventHandler(AquireImageEventArgs e);

    [ComVisibleAttribute(false)]
    public delegate void DataHostEventHandler(object sender, Object e);

    [ComVisibleAttribute(false)]
    public delegate void DMSStatusEventHandler(object sender, StatusEventArgs e);

    /// <summary>
    /// Says which data adapter command is meant. ALL covers all four of them.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum AdapterType
    {
        Select,
        Update,
        Delete,
        Insert,
        ALL,
        /// <summary>
        /// The same value as ALL.
        /// </summary>
        Full = ALL,
    }

    [ComVisibleAttribute(false)]
    public delegate void GenericObjectStatusEventHandler(object sender, GenericObjectEventArgs e);
}
