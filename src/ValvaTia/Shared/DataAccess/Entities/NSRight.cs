using System.Collections.Generic;
using ValvaTia.Shared.DataAccess.Attributes;
using ValvaTia.Shared.DataAccess.Contracts;

namespace ValvaTia.Shared.DataAccess.Entities
{
    /// <summary>
    /// Permission flags for one group, with optional per-object details and branch information.
    /// </summary>
    [TableName("NS_RIGHT")]
    public class NSRight : IEntity
    {
        /// <summary>
        /// The backing fields hold the stored flag exactly as set. Only the getters apply the admin
        /// override.
        /// </summary>
        private bool _allowNewReport;
        private bool _allowEditReport;
        private bool _allowRefreshReport;
        private bool _allowLinkedDatabases;
        private bool _allowLinkedTables;
        private bool _allowLogoModels;
        private bool _allowUserDefinedModels;
        private bool _allowTasks;
        private bool _allowAutoRefresh;
        private bool _allowTaskOptions;
        private bool _allowTuik;
        private bool _allowFirmTran;
        private bool _allowBackupToDatabase;
        private bool _allowWebPublish;
        private bool _webReportManagement;
        private bool _allowHide;

        /// <summary>
        /// Id is skipped on insert but not marked to be skipped on update.
        /// </summary>
        [InsertIgnoreField]
        [FieldName("LOGICALREF")]
        public int Id { get; set; }

        [FieldName("LGROUPNR")]
        public int GroupId { get; set; }

        [FieldName("FLGNEWREPORT")]
        public bool AllowNewReport {
            // Each Allow getter returns true whenever IsAdmin is set, whatever was stored. For
            // example, with IsAdmin true and the field false, the getter returns true. If the data
            // layer reads these getters when saving, an admin's row is written with every flag
            // true.
            get => IsAdmin || _allowNewReport;
            set => _allowNewReport = value;
        }

        [FieldName("FLGEDITREPORT")]
        public bool AllowEditReport {
            get => IsAdmin || _allowEditReport;
            set => _allowEditReport = value;
        }

        [FieldName("FLGREFRESH")]
        public bool AllowRefreshReport {
            get => IsAdmin || _allowRefreshReport;
            set => _allowRefreshReport = value;
        }

        [FieldName("FLGLINKEDDBS")]
        public bool AllowLinkedDatabases {
            get => IsAdmin || _allowLinkedDatabases;
            set => _allowLinkedDatabases = value;
        }

        [FieldName("FLGLINKEDTABLES")]
        public bool AllowLinkedTables {
            get => IsAdmin || _allowLinkedTables;
            set => _allowLinkedTables = value;
        }

        [FieldName("FLGLOGOMODELS")]
        public bool AllowLogoModels {
            get => IsAdmin || _allowLogoModels;
            set => _allowLogoModels = value;
        }

        [FieldName("FLGUDMODELS")]
        public bool AllowUserDefinedModels {
            get => IsAdmin || _allowUserDefinedModels;
            set => _allowUserDefinedModels = value;
        }

        [FieldName("FLGTASKS")]
        public bool AllowTasks {
            get => IsAdmin || _allowTasks;
            set => _allowTasks = value;
        }

        [FieldName("FLGAREFRESH")]
        public bool AllowAutoRefresh {
            get => IsAdmin || _allowAutoRefresh;
            set => _allowAutoRefresh = value;
        }

        [FieldName("FLGTASKOPS")]
        public bool AllowTaskOptions {
            get => IsAdmin || _allowTaskOptions;
            set => _allowTaskOptions = value;
        }

        [FieldName("FLGTUIK")]
        public bool AllowTuik {
            get => IsAdmin || _allowTuik;
            set => _allowTuik = value;
        }

        [FieldName("FLGFIRMTRAN")]
        public bool AllowFirmTran {
            get => IsAdmin || _allowFirmTran;
            set => _allowFirmTran = value;
        }

        [FieldName("FLGBACKUPTODB")]
        public bool AllowBackupToDatabase {
            get => IsAdmin || _allowBackupToDatabase;
            set => _allowBackupToDatabase = value;
        }

        [FieldName("FLGWEBPUBLISH")]
        public bool AllowWebPublish {
            get => IsAdmin || _allowWebPublish;
            set => _allowWebPublish = value;
        }

        [FieldName("FLGWEBREPORTMNG")]
        public bool AllowWebReportManagement {
            // This backing field lacks the "allow" prefix that the other fields use.
            get => IsAdmin || _webReportManagement;
            set => _webReportManagement = value;
        }

        /// <summary>
        /// LRTYP has no FieldName attribute.
        /// </summary>
        public int LRTYP { get; set; }

        [FieldName("FLGHIDE")]
        public bool AllowHide {
            get => IsAdmin || _allowHide;
            set => _allowHide = value;
        }

        /// <summary>
        /// Not loaded from the table, so callers must set it. Until then every Allow getter returns
        /// only the stored flag.
        /// </summary>
        [IgnoreField]
        public bool IsAdmin { get; set; }

        [IgnoreField]
        public List<NSRightDetail> Details { get; set; }

        [IgnoreField]
        public NSRightBranch BranchInfo { get; set; }

        /// <summary>
        /// Starts with GroupId and LRTYP at zero and Details as an empty list, so callers can add
        /// details without a null check.
        /// </summary>
        public NSRight()
        {
            GroupId = 0;
            // Details is always null at this point, so this always assigns.
            Details ??= new List<NSRightDetail>();
            LRTYP = 0;
        }
    }
}
