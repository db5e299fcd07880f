using System;
using System.Linq.Expressions;
using System.Xml;

namespace ValvaTia.Helper
{ 
    /// <summary>
    /// Stores grid layouts as XML, with one row per user and control name.
    /// </summary>
    public class LayoutHelper
    {
        /// <summary>
        /// Returns null when the current user has no stored layout for this control.
        /// </summary>
        public string GetLayout(string controlName)
        {
            var qry = "SELECT LAYOUT FROM DORRANOR_CONTROL_LAYOUTS WHERE USER_ID=@UserId AND CONTROL_NAME=@ControlName";
            System.Data.SqlClient.SqlParameter[] paramArr = new System.Data.SqlClient.SqlParameter[2];
            paramArr[0] = new System.Data.SqlClient.SqlParameter("@ControlName", controlName);
            paramArr[1] = new System.Data.SqlClient.SqlParameter("@UserId", AppGlobal.ErpInfo.loggedinUserNr);
            var errStr = string.Empty;
            var result = AppGlobal.GetExecuteScalarResultFromBaseConnection(qry, paramArr, ref errStr);
            // A missing row gives null and a NULL column gives DBNull, whose text is empty. Both
            // return null here.
            if (String.IsNullOrEmpty(result?.ToString()))
                return null;
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(result.ToString());
            // Expects an XtraSerializer root with a Columns property. If that node is absent,
            // SelectSingleNode returns null and ChildNodes throws.
            var childs = xDoc.SelectSingleNode("/XtraSerializer/property[@name='Columns']").ChildNodes;
            foreach (XmlNode child in childs)
            {
                foreach (XmlNode secondChild in child.ChildNodes)
                {
                    // Caption entries are dropped, so the returned layout carries no column
                    // captions.
                    if (secondChild.Attributes["name"].Value == "Caption")
                    {
                        child.RemoveChild(secondChild);
                    }
                }
            }

            return xDoc.OuterXml;
        }

        /// <summary>
        /// Inserts on the first save for a user and control pair, and overwrites the stored layout
        /// after that.
        /// </summary>
        public void SaveLayout(string controlName, string layout)
        {
            var qry = @"IF NOT EXISTS
                        (SELECT CONTROL_NAME FROM DORRANOR_CONTROL_LAYOUTS
                            WHERE USER_ID = @UserId
                                  AND CONTROL_NAME = @ControlName)
                            BEGIN
                                INSERT INTO DORRANOR_CONTROL_LAYOUTS
                                (CONTROL_NAME, 
                                 USER_ID, 
                                 LAYOUT
                                )
                                VALUES
                                (@ControlName, 
                                 @UserId, 
                                 @Layout
                                );
                        END;
                            ELSE
                            BEGIN
                                UPDATE DORRANOR_CONTROL_LAYOUTS
                                  SET 
                                      LAYOUT = @Layout
                                WHERE USER_ID = @UserId
                                      AND CONTROL_NAME = @ControlName;
                        END;";
            System.Data.SqlClient.SqlParameter[] paramArr = new System.Data.SqlClient.SqlParameter[3];
            paramArr[0] = new System.Data.SqlClient.SqlParameter("@ControlName", controlName);
            paramArr[1] = new System.Data.SqlClient.SqlParameter("@UserId", AppGlobal.ErpInfo.loggedinUserNr);
            paramArr[2] = new System.Data.SqlClient.SqlParameter("@Layout", layout);

            var errStr = string.Empty;
            AppGlobal.ExecuteNonQueryFromBaseConnection(qry, paramArr, ref errStr);
        }
    }

}
