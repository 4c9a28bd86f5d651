using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace WebRank
{
    public class clsProjectResult
    {
        private int _ProjectResultID;
        private int _ProjectID;
        private int _ProjectKeywordID;
        private int _SearchEngineID;
        private int _Rank;
        private string _Date1;
        public string Date1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }

        public string Date2
        {
            get { return _Date2; }
            set { _Date2 = value; }
        }
        private string _Date2;
        private DateTime _DateParsed;

        #region Properties
        public int ProjectResultID
        {
            get { return _ProjectResultID; }
            set { _ProjectResultID = value; }
        }
        public int ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }
        public int ProjectKeywordID
        {
            get { return _ProjectKeywordID; }
            set { _ProjectKeywordID = value; }
        }
        public int SearchEngineID
        {
            get { return _SearchEngineID; }
            set { _SearchEngineID = value; }
        }
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        public DateTime DateParsed
        {
            get { return _DateParsed; }
            set { _DateParsed = value; }
        }

        #endregion

        #region Methods

        public int AddProjectResult()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            ProjectResultID = CheckIfRecordExist();
            DbCommand objDbCommand;            
            if (ProjectResultID == 0)
            {
                objDbCommand = objDatabase.GetSqlStringCommand(
                                "INSERT INTO tblProjectResult(" +
                                "intProjectID," +
                                "intProjectKeywordID," +
                                "intSearchEngineID," +
                                "intRank," +
                                "dtDateParsed" +
                                ")  VALUES (" +
                                ProjectID + "," +
                                ProjectKeywordID + "," +
                                SearchEngineID + "," +
                                Rank + "," +
                                "@DateParsed)");
            }
            else
            {
                objDbCommand = objDatabase.GetSqlStringCommand(
                                "UPDATE tblProjectResult SET " +
                                "intProjectID=" + ProjectID + "," +
                                "intProjectKeywordID=" + ProjectKeywordID + "," +
                                "intSearchEngineID=" + SearchEngineID + "," +
                                "intRank=" + Rank + "," +
                                "dtDateParsed=@DateParsed " +
                                "WHERE intProjectResultID=" + ProjectResultID);
            }
            objDatabase.AddInParameter(objDbCommand, "@DateParsed", DbType.DateTime, DateParsed);
            return objDatabase.ExecuteNonQuery(objDbCommand);
        }

        public DataTable FetchDatesbyProjectID()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand = objDatabase.GetSqlStringCommand("SELECT DISTINCT "
                                                                      + "FORMAT(dtDateParsed,'M/d/yyyy') as strDate FROM tblProjectResult "
                                                                      + "WHERE intProjectID=" + ProjectID
                                                                      + " AND intSearchEngineID=" + SearchEngineID);
            return objDatabase.ExecuteDataSet(objDbCommand).Tables[0];
        }

        public DataTable SearchProjectResult()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand = objDatabase.GetSqlStringCommand(   "SELECT "
                                                                      + "tblProjectResult.intProjectKeywordID as intProjectKeywordID,"
                                                                      + "intRank,FORMAT(dtDateParsed,'M/d/yyyy') as strDateParsed " 
                                                                      + "FROM tblProjectResult  LEFT JOIN tblProjectKeywords "
                                                                      + "ON tblProjectResult.intProjectKeywordID = tblProjectKeywords.intProjectKeywordID  "
                                                                      + "WHERE strKeyword<>'' AND tblProjectResult.intProjectID = " + ProjectID
                                                                      + " AND intSearchEngineID = " + SearchEngineID
                                                                      + " AND ( FORMAT(dtDateParsed,'M/d/yyyy') = @Date1 "
                                                                      + "OR  FORMAT(dtDateParsed,'M/d/yyyy') = @Date2) ");
            objDatabase.AddInParameter(objDbCommand, "@Date1", DbType.String, Date1 ?? string.Empty);
            objDatabase.AddInParameter(objDbCommand, "@Date2", DbType.String, Date2 ?? string.Empty);
            return objDatabase.ExecuteDataSet(objDbCommand).Tables[0];
        }

        public DataTable FetchBestRanks()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand = objDatabase.GetSqlStringCommand("SELECT DISTINCT strKeyword, tblProjectKeywords.intProjectKeywordID,"
                                                                    + "(SELECT MIN(intRank) FROM tblProjectResult "
                                                                    + "WHERE intRank>0 AND intProjectKeywordID=tblProjectKeywords.intProjectKeywordID"
                                                                    + " AND intProjectID=" + ProjectID + " AND intSearchEngineID=" + SearchEngineID + ") as BestRank"
                                                                    + " FROM tblProjectKeywords " 
                                                                    + " WHERE intProjectId=" + ProjectID);
            return objDatabase.ExecuteDataSet(objDbCommand).Tables[0];
        }
        public int CheckIfRecordExist()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand = objDatabase.GetSqlStringCommand("SELECT intProjectResultID FROM tblProjectResult "
                                                                    +"WHERE intProjectID=" + ProjectID
                                                                    +" AND intProjectKeywordID=" + ProjectKeywordID
                                                                    +" AND intSearchEngineID=" + SearchEngineID 
                                                                    +" AND FORMAT(dtDateParsed,'MM/DD/YYYY') ='" 
                                                                    + DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'");
            return Convert.ToInt32(objDatabase.ExecuteScalar(objDbCommand));
        }

        public DataTable SearchEngineListByProject()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand = objDatabase.GetSqlStringCommand("SELECT DISTINCT tblSearchEngine.* "
                                                                   +"FROM tblSearchEngine INNER JOIN tblProjectResult "
                                                                   +"ON tblSearchEngine.intSearchEngineID=tblProjectResult.intSearchEngineID "
                                                                   +"WHERE intProjectID=" + ProjectID);
            return objDatabase.ExecuteDataSet(objDbCommand).Tables[0];
        }
        #endregion

    }
}
