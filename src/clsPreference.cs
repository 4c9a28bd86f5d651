/*
 * Holds the three search settings and saves or loads them in tblPreference through the Enterprise
 * Library data block. Each call opens the default configured database. PreferenceAddEdit first
 * calls PreferenceList to choose between insert and update, so a save makes two round trips.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;

namespace WebRank
{
    public class clsPreference
    {
        private int _PageSize;
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }

        private int _MaxPagestoSearch;
        public int MaxPagestoSearch
        {
            get { return _MaxPagestoSearch; }
            set { _MaxPagestoSearch = value; }
        }

        private int _DelaybetweenRequest;
        public int DelaybetweenRequest
        {
            get { return _DelaybetweenRequest; }
            set { _DelaybetweenRequest = value; }
        }

        /// <summary>
        /// The preferences are one row: the first save inserts it, later saves update it.
        /// </summary>
        public int PreferenceAddEdit()
        {
            Database db = DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand cmd;
            // An empty table means nothing has been saved yet. Otherwise the UPDATE, having no
            // WHERE clause, sets every row in the table.
            if (PreferenceList().Rows.Count == 0)
            {
                cmd = db.GetSqlStringCommand("INSERT INTO tblPreference(intPageSize,intMaxPagesToSearch,intDelaybetweenRequest) VALUES (@PageSize,@MaxPagestoSearch,@DelaybetweenRequest)");
            }
            else
            {
                cmd = db.GetSqlStringCommand("UPDATE tblPreference SET intPageSize=@PageSize,intMaxPagesToSearch=@MaxPagestoSearch,intDelaybetweenRequest=@DelaybetweenRequest");
            }
            // The same three parameters serve both statements, because the INSERT and UPDATE text
            // use identical parameter names.
            db.AddInParameter(cmd, "@PageSize", DbType.Int32, PageSize);
            db.AddInParameter(cmd, "@MaxPagestoSearch", DbType.Int32, MaxPagestoSearch);
            db.AddInParameter(cmd, "@DelaybetweenRequest", DbType.Int32, DelaybetweenRequest);
            // Returns the affected row count: 1 after an insert, and after an update the number of
            // rows in the table.
            return db.ExecuteNonQuery(cmd);
        }

        public DataTable PreferenceList()
        {
            Database db = DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("SELECT intPreferenceID, intPageSize, intMaxPagesToSearch, intDelaybetweenRequest FROM tblPreference");
            // The single SELECT fills only Tables[0], which has zero rows until the first save.
            return db.ExecuteDataSet(cmd).Tables[0];
        }
    }
}
