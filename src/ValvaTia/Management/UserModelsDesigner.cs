/*
 * Hosts a visual SQL query designer from ActiveQueryBuilder for one dynamic model record, with a
 * text memo kept in step with the builder in both directions. On load the form localizes itself,
 * prepares the database tree for the record's reference, and rewrites OPENQUERY calls into
 * server..object names so the builder can parse stored SQL. Testing and saving both add NOLOCK
 * hints to the active query's tables first. A test runs a TOP 100 preview into a grid. A save
 * checks aliases, validates the SQL on the server, then updates, saves-as or adds the model. The
 * caller reads the outcome from modelId and DialogResult.
 */
using ActiveQueryBuilder.Core;
using ActiveQueryBuilder.Core.Helpers;
using ActiveQueryBuilder.View;
using ActiveQueryBuilder.View.ExpressionEditor;
using ActiveQueryBuilder.View.WinForms.ExpressionEditor;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ValvaTia.Helper;
using ValvaTia.Shared.DataAccess;
using ValvaTia.Shared.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ValvaTia.Management
{
    public partial class UserModelsDesigner : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Record being designed. An RPG_REF above 0 marks an existing record. Load replaces null
        /// with an empty record, so the save and closing handlers can read it without null checks.
        /// </summary>
        public DynamicModelRec _model;

        /// <summary>
        /// Id of the saved record, set before DialogResult becomes OK so the caller can read it
        /// after the dialog returns.
        /// </summary>
        public int modelId;
        public UserModelsDesigner()
        {

        }
        /// <summary>
        /// A null model is allowed here; load creates an empty record in its place.
        /// </summary>
        public UserModelsDesigner(DynamicModelRec model)
        {
            _model = model;
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: localization runs first, then the database tree is prepared, then stored
        /// SQL is loaded, and only then are editor options applied.
        /// </summary>
        private void UserModelsDesigner_Load(object sender, EventArgs e)
        {
            // The culture name picks the language source. For ar-JO and az-Latn-AZ an XML file is
            // loaded from a folder named by the first two letters, e.g. az-Latn-AZ reads
            // az/az-Latn-AZ.xml under the application path.
            string currentLang = Thread.CurrentThread.CurrentCulture.Name;
            if (currentLang == "ar-JO" || currentLang == "az-Latn-AZ")
            {
                String _fPath = System.IO.Path.Combine(AppGlobal._appPath, currentLang.Substring(0, 2), currentLang + ".xml");
                Localizer.LoadLanguageFromFile(_fPath);
            }
            // For Turkish, a caption key missing from the builder's built-in language data is
            // injected. The Any check keeps the entry from being added a second time.
            if (currentLang == "tr-TR")
            {
                Language trLang = Localizer.GetLanguageData("tr");

                if (trLang != null)
                {
                    var contains = trLang.Strings.Any(p => p.Key == "strSubQueryStructureBarCaption");
                    if (!contains)
                    {
                        trLang.Strings.Add("strSubQueryStructureBarCaption", new Language.LanguageStringWrapper()
                        {
                            Id = "strSubQueryStructureBarCaption",
                            Value = "Alt Sorgu Yapısı"
                        });
                    }

                }
            }

            LocalizationHelper.localizeForm(this);
            // With a null model the ?. yields null, so the title simply ends in " - ".
            this.Text = this.Text + " - " + _model?.RPG_NAME;
            try
            {
                // The wait form is closed on both the success and the catch path, so a failure
                // during tree preparation does not leave it on screen.
                SplashScreenManager.ShowForm(typeof(WaitForm1), true, true);
                // A new model passes reference 0 to prepareDatabaseTree.
                decimal modelRef = default(decimal);
                if (_model != null)
                {
                    modelRef = _model.RPG_REF;
                }
                UserModelsDesignerHelper.prepareDatabaseTree(queryBuilder, modelRef);
                if (_model != null)
                {
                    // Only saved records carry SQL to load. The rewritten text is also written
                    // back to the model, and that stored copy is what the closing handler compares
                    // against the builder.
                    if (_model.RPG_REF > 0)
                    {
                        _model.RPG_SQLSTR = replaceOpenQuery(_model.RPG_SQLSTR);
                        queryBuilder.SQL = _model.RPG_SQLSTR;
                    }
                }
                else
                {
                    // A new record starts with no SQL, so save takes the add path because RPG_REF
                    // is not above 0.
                    _model = new DynamicModelRec();
                }
                queryBuilder.ExpressionEditor = expressionEditor;
                queryBuilder.DataSourceOptions.ShowLinkedObjectsButton = false;
                queryBuilder.Language = currentLang;

                SplashScreenManager.CloseForm();
            }
            catch (Exception x)
            {
                SplashScreenManager.CloseForm();
                // Keeps _model non-null after a failure too, because FormClosing reads
                // _model.RPG_SQLSTR.
                if (_model == null)
                {
                    _model = new DynamicModelRec();
                }
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "UserModelsDesigner_Load", x);
                AppGlobal.ShowError(x.Message, null);
            }
        }

        /// <summary>
        /// Turns OPENQUERY(server, 'SELECT * FROM name') into server..name. For example,
        /// OPENQUERY(SRV, 'SELECT * FROM dbo.T') becomes SRV..dbo.T. Only this exact shape matches,
        /// with one space after the comma and a literal SELECT * FROM. Any other text is returned
        /// unchanged.
        /// </summary>
        string replaceOpenQuery(string RPG_SQLSTR)
        {
            String endStr = System.Text.RegularExpressions.Regex.Replace(RPG_SQLSTR, @"OPENQUERY\(([^,]*), 'SELECT \* FROM ([^']*)'\)", "$1..$2");
            return endStr;
        }
        /// <summary>
        /// Strips wrapper text from a fragment in one of three ways. Text containing SELECT loses
        /// "SELECT * FROM [" and every "]", so "SELECT * FROM [T]" gives "T". Otherwise text with
        /// "(" loses all "(" and ",", so "(SRV," gives "SRV". Anything else just loses ")".
        /// </summary>
        string rePlaceMultiple(string replacedString)
        {
            string tablename = replacedString;
            if (tablename.Contains("SELECT"))
                tablename = replacedString.Replace("SELECT * FROM [", string.Empty).Replace("]", string.Empty);
            else if (replacedString.Contains("("))
                tablename = replacedString.Replace("(", string.Empty).Replace(",", string.Empty);
            else
                tablename = replacedString.Replace(")", string.Empty);
            return tablename;
        }
        private void btnHideUnions_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each toggle button flips one pane's visibility, so repeated clicks alternate between
        /// shown and hidden.
        /// </summary>
        private void btnHideDesigner_Click(object sender, EventArgs e)
        {
            queryBuilder.PanesConfigurationOptions.DesignPaneVisible = !queryBuilder.PanesConfigurationOptions.DesignPaneVisible;
        }

        private void btnHideDataSources_Click(object sender, EventArgs e)
        {
            queryBuilder.PanesConfigurationOptions.DatabaseSchemaViewVisible = !queryBuilder.PanesConfigurationOptions.DatabaseSchemaViewVisible;
        }


        private void btnHideResults_Click(object sender, EventArgs e)
        {
            gridCtrlPreview.Visible = !gridCtrlPreview.Visible;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {

            testModel();
        }

        /// <summary>
        /// NOLOCK hints go into the builder first, so the SQL read on the next line already carries
        /// them.
        /// </summary>
        private void testModel()
        {
            addNoLockToQuery();
            string query = queryBuilder.SQL;
            string msg = string.Empty;

            // Adds a row limit unless the query already starts with TOP, optionally after
            // DISTINCT. The ^ anchor without Multiline touches only the leading SELECT. For
            // example, "SELECT DISTINCT a FROM t" becomes "SELECT DISTINCT TOP 100 a FROM t",
            // while "select top 5 a from t" is left alone.
            if (!string.IsNullOrEmpty(query) && !Regex.IsMatch(query, @"^\s*SELECT\s+(DISTINCT\s+)?TOP\b", RegexOptions.IgnoreCase) && query.Length > 6)
            {
                query = Regex.Replace(query, @"^\s*SELECT(\s+DISTINCT)?", "SELECT$1 TOP 100", RegexOptions.IgnoreCase);
            }

            try
            {
                SplashScreenManager.ShowForm(typeof(WaitForm1), true, true);
                // Errors come back through msg rather than as exceptions; an empty msg means the
                // table is valid.
                var dtbl = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, null, 0, ref msg);
                SplashScreenManager.CloseForm();
                // Clearing the columns keeps a previous preview's columns from lingering when the
                // new result has a different shape.
                gridViewPreview.Columns.Clear();
                if (string.IsNullOrEmpty(msg))
                {
                    gridCtrlPreview.DataSource = dtbl;
                }
                else
                {
                    AppGlobal.ShowError(LocalizationHelper.localize("UserModelsDesigner_TestNotCompleted") + Environment.NewLine + msg, null);

                }
            }
            catch (Exception x)
            {
                // Exceptions here are only logged; the user sees no message.
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "testModel", x);

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Steps run cheapest first: alias uniqueness, then empty text, then a round trip to the
        /// server. Only a query that passes all three gets NOLOCK hints and is copied into the
        /// model.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!checkMultipleAliases())
            {
                AppGlobal.ShowError(LocalizationHelper.localize("UserModelsDesigner_SameAlias"), null);
                return;
            }

            if (string.IsNullOrWhiteSpace(queryBuilder.SQL))
            {
                XtraMessageBox.Show(LocalizationHelper.localize("UserModelsDesigner_CantEmptyScriptOnTheModel"), LocalizationHelper.localize("UserModelsDesigner_Error"));
                return;
            }

            // The validation runs on the SQL before NOLOCK hints are added; the hinted text is
            // what gets stored.
            if (CheckQuery(queryBuilder.SQL))
            {
                addNoLockToQuery();
                // Storing the SQL here makes it equal to the builder's text, so when setting
                // DialogResult closes the form, FormClosing sees no change and does not prompt.
                _model.RPG_SQLSTR = queryBuilder.SQL;

                List<string> sqlTables = null;

                if (_model != null && _model.RPG_REF > 0)
                {
                    //if Update model
                    string message = LocalizationHelper.localize("UserModelsDesigner_AreSureToChangeModel");
                    string caption = LocalizationHelper.localize("UserModelsDesigner_Warning");
                    string resultMessage = string.Empty;
                    // Yes overwrites the existing record, No saves a copy, and Cancel returns with
                    // the form still open.
                    DialogResult result = XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNoCancel);

                    if (result == DialogResult.Yes)
                    {
                        DynamicModelHelper modelHelper = new DynamicModelHelper();
                        // saveDynamicModel returns an id above 0 on success. Any other value makes
                        // resultMessage appear in the error list, and the form stays open.
                        modelId = modelHelper.saveDynamicModel(_model, ref resultMessage);
                        if (modelId > 0)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            ErrorListForm ErrForm = new ErrorListForm(LocalizationHelper.localize("UserModelsDesigner_MissionNotCompleted"), new List<string> { resultMessage });
                            ErrForm.ShowDialog();
                        }
                    }
                    else if (result == DialogResult.No)
                    {

                        //if Save As model
                        DynamicModelRec _newModel = (DynamicModelRec)_model.Clone();
                        // The clone gets reference 0 so the detail form treats it as a new record,
                        // while _model itself keeps its original reference.
                        _newModel.RPG_REF = 0;
                        ModelImportExportHelper _modelHelper = new ModelImportExportHelper();
                        // Tables used by the query are collected from the builder and handed to
                        // the detail form.
                        sqlTables = _modelHelper.getQueryTables(queryBuilder);

                        using (UserModelsFormDetail UserModelForm = new UserModelsFormDetail(_newModel, UserModelDetailActionTypEnum.saveAsModel, sqlTables))
                        {
                            if (UserModelForm.ShowDialog(this) == DialogResult.OK)
                            {
                                modelId = Convert.ToInt32(_model.RPG_REF);
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                else
                {
                    ModelImportExportHelper _modelHelper = new ModelImportExportHelper();
                    sqlTables = _modelHelper.getQueryTables(queryBuilder);
                    //if add model

                    using (UserModelsFormDetail UserModelForm = new UserModelsFormDetail(_model, UserModelDetailActionTypEnum.saveAsModel, sqlTables))
                    {
                        if (UserModelForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // The new id comes from the detail form. It must be set before
                            // AddCurrentUserRights, which writes modelId into the right detail.
                            modelId = Convert.ToInt32(UserModelForm.modelId);
                            if (!AppGlobal.ErpInfo.isAdminUser)
                            {
                                // Admin users skip this step. Other users get an explicit right on
                                // the model they just created.
                                AddCurrentUserRights(RightRTYPEenum.rTypeUserDefinedModel);
                            }

                            DialogResult = DialogResult.OK;
                        }
                    }
                }

            }
            else
            {
                XtraMessageBox.Show(LocalizationHelper.localize("UserModelsDesigner_TheModelScriptError"), LocalizationHelper.localize("UserModelsDesigner_Error"));
            }

        }

        /// <summary>
        /// Loads the logged-in user's right record, or builds a new user-type one when none exists.
        /// It then appends a detail pointing at modelId and saves. Any exception rolls the unit of
        /// work back without rethrowing or telling the user.
        /// </summary>
        private void AddCurrentUserRights(RightRTYPEenum rightType)
        {
            UnitOfWork unitOfWork = new UnitOfWork(AppGlobal.baseConnectionString, AppGlobal.appDBInfo.ErpDatabaseName);
            try
            {
                var currentUserRights = unitOfWork.UserPermissions.FindByGroupId(AppGlobal.ErpInfo.loggedinUserNr, AuthorityType.User)
                    ?? new Shared.DataAccess.Entities.NSRight
                    {
                        GroupId = AppGlobal.ErpInfo.loggedinUserNr,
                        LRTYP = (int)AuthorityType.User
                    };
                currentUserRights.Details.Add(new Shared.DataAccess.Entities.NSRightDetail
                {
                    ObjectRef = modelId,
                    RightType = (int)rightType
                });
                unitOfWork.UserPermissions.Save(currentUserRights);
                unitOfWork.Commit();
            }
            catch (Exception)
            {
                unitOfWork.Rollback();
            }

        }

        /// <summary>
        /// Validates by running the text as a derived table, SELECT TOP 1 * FROM (query) AS SAMPLE.
        /// The query counts as valid only when no error message comes back. The text must therefore
        /// work as a SQL Server subquery, where, for example, ORDER BY without TOP is rejected.
        /// </summary>
        private bool CheckQuery(string query)
        {
            string resultMSG = string.Empty;
            AppGlobal.ExecuteNonQueryFromBaseConnection(string.Format("SELECT TOP 1 * FROM ({0}) AS SAMPLE", query), null, ref resultMSG);
            if (resultMSG == string.Empty)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Names each added table's alias after its name parts, joined with "_". Parts equal to
        /// "dbo" are left out, and brackets are stripped afterwards. For example,
        /// "[SRV].[DB].[dbo].[ITEMS]" gives "SRV_DB_dbo_ITEMS", because "[dbo]" differs from "dbo"
        /// before stripping, while "dbo.ITEMS" gives "ITEMS". The abort flag is never set.
        /// </summary>
        private void queryBuilder_DataSourceAdding(SQLFromSource fromObject, Point pos, ref bool abort)
        {
            if (fromObject is SQLFromObject)
            {
                string Alias = string.Empty;
                SQLFromObject dataSource = (SQLFromObject)fromObject;
                string[] tableNameArr = dataSource.Name.ToString().Split(new char[] { '.' });
                for (int i = 0; i < tableNameArr.Length; i++)
                {
                    if (tableNameArr[i] != "dbo")
                    {
                        Alias = string.Format("{0}{1}{2}", Alias, string.IsNullOrEmpty(Alias) ? string.Empty : "_", tableNameArr[i].Replace("[", string.Empty).Replace("]", string.Empty));
                    }
                }
                SQLAliasObjectAlias _alias = new SQLAliasObjectAlias(queryBuilder.SQLContext);
                _alias.Alias = new AstTokenIdentifier(queryBuilder.SQLContext, Alias);
                dataSource.Alias = _alias;
            }
        }

        /// <summary>
        /// Asks for confirmation only when the builder's SQL differs from the copy stored on the
        /// model; declining cancels the close.
        /// </summary>
        private void UserModelsDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_model.RPG_SQLSTR != queryBuilder.SQL)
            {
                if (!AppGlobal.ConfirmYn(LocalizationHelper.localize("UserModelsDesigner_AreYouSureChanging")))
                {
                    e.Cancel = true;
                }

            }
        }




        /// <summary>
        /// Returns true when no two non-empty output column aliases are equal, using case-sensitive
        /// comparison. For example, aliases A, B, A give a count of 3 against 2 distinct, so the
        /// check fails. Null OutputColumns returns true.
        /// </summary>
        private bool checkMultipleAliases()
        {
            bool _checkStatus = true;
            if (queryBuilder.QueryStatistics.OutputColumns != null)
            {
                List<string> _list = new List<string>();
                foreach (StatisticsOutputColumn column in queryBuilder.QueryStatistics.OutputColumns)
                {
                    if (!string.IsNullOrEmpty(column.ColumnAlias))
                    {
                        _list.Add(column.ColumnAlias);
                    }
                }
                _checkStatus = _list.Count == _list.Distinct().Count();
            }
            return _checkStatus;
        }

        /// <summary>
        /// Adds WITH (NOLOCK) to data sources in the active union subquery's FROM clause. Only
        /// sources backed by metadata, with an MSSQL extender and no existing join hint, are
        /// changed. Sources that already have a hint are left as they are, so repeated calls from
        /// test and save do not stack hints.
        /// </summary>
        private void addNoLockToQuery()
        {
            UnionSubQuery _FromMainQuery = queryBuilder.ActiveUnionSubQuery;
            List<DataSource> _DataSourceList = new List<DataSource>();
            _FromMainQuery.FromClause.GetDatasources(_DataSourceList);
            foreach (DataSourceObject _DataSourceObject in _DataSourceList.OfType<DataSourceObject>())
            {
                if (_DataSourceObject.MetadataObject != null)
                {
                    SQLFromSource _ObjectDataSource = _DataSourceObject.DataSourceAST;
                    if (_ObjectDataSource != null)
                    {
                        if (_ObjectDataSource.Extender != null)
                        {
                            if (_ObjectDataSource.Extender is MSSQLFromSourceExtender)
                            {
                                if (((MSSQLFromSourceExtender)_ObjectDataSource.Extender).ObjectJoinHint == null)
                                {

                                    MSSQLFromSourceExtender _ObjectExtender = (MSSQLFromSourceExtender)_ObjectDataSource.Extender;
                                    // Begin/EndUpdate bracket the change, and finally guarantees
                                    // EndUpdate runs even if building the hint throws.
                                    _DataSourceObject.BeginUpdate();
                                    try
                                    {

                                        // Tokens are appended in order to form WITH ( NOLOCK ) on
                                        // the source.
                                        AstNodeWithList _ObjectHints = new AstNodeWithList(queryBuilder.SQLContext);
                                        _ObjectExtender.ObjectJoinHint = _ObjectHints;
                                        _ObjectHints.AddKeyword("WITH");
                                        _ObjectHints.AddSymbol("(");
                                        _ObjectHints.AddKeyword("NOLOCK");
                                        _ObjectHints.AddSymbol(")");
                                        _DataSourceObject.NotifyUpdated();
                                    }
                                    finally
                                    {
                                        _DataSourceObject.EndUpdate();
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the memo text into the builder when the memo loses focus. LimitCount is then
        /// cleared, which drops any row limit parsed into the query root.
        /// </summary>
        private void qryMemoEdit_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                queryBuilder.SQL = qryMemoEdit.Text;
                queryBuilder.SQLQuery.QueryRoot.LimitCount = "";
            }
            catch (SQLParsingException ex)
            {
                // A parse error cancels validation so focus stays in the memo, and the caret moves
                // to the error position.
                e.Cancel = true;
                qryMemoEdit.SelectionStart = ex.ErrorPos.pos;
                MessageBox.Show(ex.Message, "Parsing error");
            }
        }

        private void expressionEditor_CustomizeFunctions(Dictionary<string, AdvancedKeywordInfo> functions)
        {
            // The default function list is replaced entirely by the fixed set below. Each key must
            // be unique, and %CURSOR% marks where the caret lands after insertion.
            functions.Clear();

            // SQL functions
            functions.Add("sql_in", new AdvancedKeywordInfo("SQL - In", "IN(%CURSOR%)", "IN block"));
            functions.Add("sql_notIn", new AdvancedKeywordInfo("SQL - Not In", "NOT IN(%CURSOR%)", "NOT IN block"));
            functions.Add("sql_between", new AdvancedKeywordInfo("SQL - Between", "BETWEEN %CURSOR% AND ", "BETWEEN-AND block"));
            functions.Add("sql_notBetween", new AdvancedKeywordInfo("SQL - Not Between", "NOT BETWEEN %CURSOR% AND ", "NOT BETWEEN-AND block"));
            functions.Add("sql_like", new AdvancedKeywordInfo("SQL - Like", "LIKE(%CURSOR%)", "LIKE block"));
            functions.Add("sql_notLike", new AdvancedKeywordInfo("SQL - Not Like", "NOT LIKE(%CURSOR%)", ""));
            functions.Add("sql_case", new AdvancedKeywordInfo("SQL - Case", "CASE WHEN %CURSOR% THEN  ELSE  END ", "Conditional block"));

            // Mathematical functions
            functions.Add("math_add", new AdvancedKeywordInfo("Math - Add", "%CURSOR% + ", "Inserts add symbol"));
            functions.Add("math_subtract", new AdvancedKeywordInfo("Math - Subtract", "%CURSOR% - ", "Inserts subtract symbol"));
            functions.Add("math_multiply", new AdvancedKeywordInfo("Math - Multiply", "%CURSOR% * ", "Inserts multiply symbol"));
            functions.Add("math_divide", new AdvancedKeywordInfo("Math - Divide", "%CURSOR% / ", "Inserts divide symbol"));

            // Date and Time functions
            functions.Add("date_date", new AdvancedKeywordInfo("Date - Today", "CONVERT(DATETIME, CAST(Year(GETDATE()) as char(4)) + '-' + CAST(Month(GETDATE()) AS char(2)) + '-' +  CAST(Day(GETDATE()) AS CHAR(2)) + ' 00:00:00', 102) ", "Inserts the script calculating today's date"));
            functions.Add("date_part", new AdvancedKeywordInfo("Date - DatePart", "DATEPART(%CURSOR%,  )", "Returns the specified part of a given date. Format: DATEPART(type, date)\n\nParameters for type: \nYear: yy,yyy " +
                                                               "\nQuarter: qq,q \nMonth: mm,m \nDay of the year: y,dy \nDay: dd,d \nWeek: wk,ww \nWeekday: dw \nHour: hh \nMinute: mi,n "
                                                               + "\nSecond: ss \nMillisecond: ms"));
            functions.Add("date_day", new AdvancedKeywordInfo("Date - Day", " DAY(%CURSOR%)", "Returns the day of the month of given date"));
            functions.Add("date_month", new AdvancedKeywordInfo("Date - Month", "MONTH(%CURSOR%)", "Returns the month of the year of given date"));
            functions.Add("date_year", new AdvancedKeywordInfo("Date - Year", "YEAR(%CURSOR%)", "Returns the year of given date"));
            functions.Add("date_hour", new AdvancedKeywordInfo("Date - Hour", "DATEPART(hh, %CURSOR%)", "Returns hour of given date/time"));
            functions.Add("date_minute", new AdvancedKeywordInfo("Date - Minute", "DATEPART(mi, %CURSOR%)", "Returns minute of given date/time"));
            functions.Add("date_weekday", new AdvancedKeywordInfo("Date - Weekday", "DATEPART(dw, %CURSOR%)", "Returns day of the week of given date"));
            functions.Add("date_now", new AdvancedKeywordInfo("Date - Now", "GETDATE()", "Returns the current system date and time"));
            functions.Add("date_isdate", new AdvancedKeywordInfo("Date - IsDate", "ISDATE(%CURSOR%)", "Determines if given value is a date"));
            functions.Add("date_firstDayOfYear", new AdvancedKeywordInfo("Date - First day of year", "CONVERT(DATETIME, CAST(Year(GETDATE()) as char(4)) + '-' + '01' + '-' +  '01' + ' 00:00:00', 102)", "First day of year"));
            functions.Add("date_lastDayOfYear", new AdvancedKeywordInfo("Date - Last day of year", "CONVERT(DATETIME, CAST(Year(GETDATE()) as char(4)) + '-' + '12' + '-' +  '31' + ' 00:00:00', 102)", "Last day of year"));
            functions.Add("date_firstDayOfMonth", new AdvancedKeywordInfo("Date - First day of month", "CONVERT(DATETIME, CAST(Year(GETDATE()) as char(4)) + '-' + CAST(Month(GETDATE()) AS char(2)) + '-' +  '01' + ' 00:00:00', 102)", "First day of month"));
            // The day number is the DATEDIFF in days between the first of this month and the first
            // of next month. For a 30-day month that is 30, giving day 30 at midnight.
            functions.Add("date_lastDayOfMonth", new AdvancedKeywordInfo("Date - Last day of month", "CONVERT(DATETIME, CAST(Year(GETDATE()) as char(4)) + '-' + CAST(Month(GETDATE()) AS char(2)) + '-' +  Cast(DATEDIFF(day, CONVERT(DATETIME, CAST(Year(GETDATE()) as char(4)) + '-' + "
                + "CAST(Month(GETDATE()) AS char(2)) + '-' +  '01' + ' 00:00:00', 102), DATEADD(month, 1, CONVERT(DATETIME, CAST(Year(GETDATE()) as char(4)) + '-' + CAST(Month(GETDATE()) AS char(2)) + '-' +  " +
                "'01' + ' 00:00:00', 102))) as varchar) + ' 00:00:00', 102)", "Last day of month"));
            // These entries insert calls to dbo-schema functions, which only run if those
            // functions exist on the target database.
            functions.Add("date_convertFromLogoDate", new AdvancedKeywordInfo("Date - Convert Logo date to system date", "dbo.fn_LogoDatetoSystemDate(%CURSOR%)", "Converts given Logo date to system date"));
            functions.Add("date_convertFromLogoTime", new AdvancedKeywordInfo("Date - Convert Logo time to system time", "dbo.fn_LogoTimetoSystemTime(%CURSOR%)", "Converts given Logo time to system time"));
            functions.Add("date_convertFromNDate", new AdvancedKeywordInfo("Date - Convert numeric date to system date", "dbo.fnx_NDateToDateTime(%CURSOR%)", "Converts given numeric date to system date"));

            // String functions
            functions.Add("string_substring", new AdvancedKeywordInfo("String - Substring", "SUBSTRING(%CURSOR%, , )", "Returns a specified number of characters from given string. Format: SUBSTRING(string, begin, length)"));
            functions.Add("string_left", new AdvancedKeywordInfo("String - Left", "LEFT(%CURSOR%, )", "Returns a specified number of characters from the left side of a string. Format: LEFT(string, length)"));
            functions.Add("string_right", new AdvancedKeywordInfo("String - Right", "RIGHT(%CURSOR%, )", "Returns a specified number of characters from the right side of a string. Format: RIGHT(string, length) "));
            functions.Add("string_ltrim", new AdvancedKeywordInfo("String - Left Trim", "LTRIM(%CURSOR%)", "Removes spaces on the left side of given string"));
            functions.Add("string_rtrim", new AdvancedKeywordInfo("String - Right Trim", "RTRIM(%CURSOR%)", "Removes spaces on the right side of given string"));
            functions.Add("string_trim", new AdvancedKeywordInfo("String - Trim", "TRIM(%CURSOR%)", "Removes spaces on both the left and the right right side of given string"));
            functions.Add("string_upper", new AdvancedKeywordInfo("String - Convert to uppercase", "UPPER(%CURSOR%)", "Converts a specified string to uppercase"));
            functions.Add("string_lower", new AdvancedKeywordInfo("String - Convert to lowercase", "LOWER(%CURSOR%)", "Converts a specified string to lowercase"));
            functions.Add("string_len", new AdvancedKeywordInfo("String - Length", "LEN(%CURSOR%)", "Returns the number of characters in given string"));

            // General functions
            functions.Add("general_isNull", new AdvancedKeywordInfo("General - Is null", "ISNULL(%CURSOR%, )", "Replaces NULL with the specified replacement value. Format: ISNULL(value, replacement value)"));
            functions.Add("general_nullIf", new AdvancedKeywordInfo("General - Null if", "NULLIF(%CURSOR%,)", "Returns a null value if the two specified expressions are equal. Format:NULLIF (value1, value2)"));
            functions.Add("general_isNumeric", new AdvancedKeywordInfo("General - Is numeric", "ISNUMERIC(%CURSOR%)", "Returns 1 if value is numeric data type; otherwise it returns 0."));
            functions.Add("general_isDate", new AdvancedKeywordInfo("General - Is date", "ISDATE(%CURSOR%)", "Returns 1 if the expression is a valid date, time, or datetime value; otherwise, 0."));

        }

        /// <summary>
        /// Together with the memo's Validating handler, this keeps the memo and the builder showing
        /// the same SQL.
        /// </summary>
        private void queryBuilder_SQLUpdated(object sender, EventArgs e)
        {
            qryMemoEdit.Text = queryBuilder.SQL;
        }
    }
}
