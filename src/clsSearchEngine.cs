using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Text;

namespace WebRank
{
    /// <summary>
    /// Holds the fields of one tblSearchEngine row. SearchEngineID picks the action: 0 makes
    /// SearchEngineAddEdit insert and SearchEngineList return every row, while any other value
    /// targets that row.
    /// </summary>
    public class clsSearchEngine
    {
        private int _SearchEngineID;
        private int _ParserType;
        private string _SearchEngineName;
        private string _URL;
        private string _Icon;
        private string _Domain;
        private string _Querystring;

        public string Querystring
        {
            get { return _Querystring; }
            set { _Querystring = value; }
        }
        

        public string Domain
        {
            get { return _Domain; }
            set { _Domain = value; }
        }

        public int ParserType
        {
            get { return _ParserType; }
            set { _ParserType = value; }
        }

        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        public int SearchEngineID
        {
            get { return _SearchEngineID; }
            set { _SearchEngineID = value; }
        }

        public string SearchEngineName
        {
            get { return _SearchEngineName; }
            set { _SearchEngineName = value; }
        }

        public string URL
        {
            get { return _URL; }
            set {_URL = value; }
        }

        /// <summary>
        /// Inserts a new row when SearchEngineID is 0 and otherwise updates the row with that ID.
        /// Null string properties are written as empty strings. ParserType and SearchEngineID are
        /// integers placed directly in the SQL text, and the text fields go in as parameters.
        /// Returns the affected row count from ExecuteNonQuery, so an update whose ID matches no
        /// row returns 0.
        /// </summary>
        public int SearchEngineAddEdit()
        {
            // With no name given, CreateDatabase uses the default database set in the Enterprise
            // Library configuration.
            Database dbObj = DatabaseFactory.CreateDatabase();
            DbCommand dbcmdObj;

            if (SearchEngineID == 0)
            {
                dbcmdObj = dbObj.GetSqlStringCommand("INSERT INTO tblSearchEngine(strName,strIcon,strURL,intParserType,strDomain,strQuerystring) VALUES (@strName,@strIcon,@strURL," + ParserType + ",@strDomain,@strQuerystring)");
                dbObj.AddInParameter(dbcmdObj, "@strName", DbType.String, SearchEngineName ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strIcon", DbType.String, Icon ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strURL", DbType.String, URL ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strDomain", DbType.String, Domain ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strQuerystring", DbType.String, Querystring ?? "");
            }
            else
            {
                dbcmdObj = dbObj.GetSqlStringCommand("UPDATE tblSearchEngine SET strName=@strName,strURL=@strURL,strIcon=@strIcon,intParserType=" + ParserType + ",strDomain=@strDomain,strQuerystring=@strQuerystring WHERE intSearchEngineID=" + SearchEngineID);
                dbObj.AddInParameter(dbcmdObj, "@strName", DbType.String, SearchEngineName ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strURL", DbType.String, URL ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strIcon", DbType.String, Icon ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strDomain", DbType.String, Domain ?? "");
                dbObj.AddInParameter(dbcmdObj, "@strQuerystring", DbType.String, Querystring ?? "");
            }
            return dbObj.ExecuteNonQuery(dbcmdObj);
        }

        /// <summary>
        /// Returns the first table of the result set: every row when SearchEngineID is 0, otherwise
        /// only the row with that ID, which may be empty.
        /// </summary>
        public DataTable SearchEngineList()
        {
            Database dbObj = DatabaseFactory.CreateDatabase();
            DbCommand dbcmdObj;

            if (SearchEngineID == 0)
                dbcmdObj = dbObj.GetSqlStringCommand("SELECT *  FROM tblSearchEngine");
            else
                dbcmdObj = dbObj.GetSqlStringCommand("SELECT * FROM tblSearchEngine WHERE intSearchEngineID=" + SearchEngineID);
            return dbObj.ExecuteDataSet(dbcmdObj).Tables[0];


        }


        /// <summary>
        /// Takes a comma-separated list of IDs, trims each entry and keeps only those that parse as
        /// int. For example, "3, x,7" becomes "3,7" and the query uses IN (3,7). Duplicates are
        /// kept. When the input is null or has no valid IDs, the query uses IN (NULL), which no row
        /// matches, so an empty table comes back.
        /// </summary>
        public DataTable SearchEngineList(string strSearchEngineID)
        {
            Database dbObj = DatabaseFactory.CreateDatabase();
            DbCommand dbcmdObj;
            StringBuilder sbIDs = new StringBuilder();
            foreach (string strID in (strSearchEngineID ?? "").Split(','))
            {
                int intID;
                if (int.TryParse(strID.Trim(), out intID))
                {
                    // Adds a comma only between entries, so the list never starts with one.
                    if (sbIDs.Length > 0)
                        sbIDs.Append(",");
                    sbIDs.Append(intID);
                }
            }
            dbcmdObj = dbObj.GetSqlStringCommand("SELECT *  FROM tblSearchEngine WHERE intSearchEngineID IN (" + (sbIDs.Length > 0 ? sbIDs.ToString() : "NULL") + ")" );
            return dbObj.ExecuteDataSet(dbcmdObj).Tables[0];


        }
        /// <summary>
        /// Deletes rows whose ID equals SearchEngineID and returns how many were removed, which is
        /// 0 when none match.
        /// </summary>
        public int DeleteSearchEngine()
        {
            Database dbObj = DatabaseFactory.CreateDatabase();
            DbCommand dbcmdObj = dbObj.GetSqlStringCommand("DELETE FROM tblSearchEngine WHERE intSearchEngineId=" + SearchEngineID);
            return dbObj.ExecuteNonQuery(dbcmdObj);
        }
    }
}
