using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

namespace WebRank
{
    public class clsProjectKeywords
    {
        #region "Variables"
        private int _KeywordID;
        private int _ProjectID;
        private string _Keyword;
        #endregion

        #region "Properties"
        public int KeywordID
        {
            get { return _KeywordID; }
            set { _KeywordID = value; }
        }

        public int ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }

        public string Keyword
        {
            get { return _Keyword; }
            set { _Keyword = value; }
        }

        #endregion

        #region "Methods"
        public int KeywordAddEdit()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
                if (CheckKeywordExists())
                {
                    DbCommand objDbCommand;
                    if (KeywordID == 0)
                    {
                        objDbCommand = objDatabase.GetSqlStringCommand(
                                        "INSERT INTO tblProjectKeywords(intProjectID,strKeyword)" +
                                         " VALUES (" + ProjectID + ",@Keyword)");
                    }
                    else
                    {
                        objDbCommand = objDatabase.GetSqlStringCommand(
                                        "UPDATE tblProjectKeywords SET strKeyword=@Keyword," +
                                         "intProjectID=" + ProjectID + " WHERE intProjectKeywordID=" + KeywordID);
                    }
                    objDatabase.AddInParameter(objDbCommand, "@Keyword", DbType.String, Keyword ?? string.Empty);
                    return objDatabase.ExecuteNonQuery(objDbCommand);
                }
                else
                    return -1;
        }
        public DataTable ProjectKeywordList()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand;
            if (ProjectID > 0)
            {
                objDbCommand = objDatabase.GetSqlStringCommand(
                                    "SELECT  intProjectKeywordID,intProjectId,strKeyword" +
                                     " FROM tblProjectKeywords WHERE intProjectID=" + ProjectID);
            }
            else
            {
                objDbCommand = objDatabase.GetSqlStringCommand(
                                    "SELECT  intProjectKeywordID,intProjectId,strKeyword" +
                                     " FROM tblProjectKeywords WHERE intProjectKeywordID=" + KeywordID);
            }
            return objDatabase.ExecuteDataSet(objDbCommand).Tables[0];
        }

        
        public DataTable FetchKeywordsByProject()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand;
            objDbCommand = objDatabase.GetSqlStringCommand(
                                "SELECT  intProjectKeywordID, strKeyword" +
                                 " FROM tblProjectKeywords WHERE intProjectID=" + ProjectID);
            return objDatabase.ExecuteDataSet(objDbCommand).Tables[0];
        }
        public int DeleteProjectKeyword()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand = objDatabase.GetSqlStringCommand("DELETE FROM tblProjectKeywords WHERE intProjectKeywordID=" + KeywordID);
            return objDatabase.ExecuteNonQuery(objDbCommand);
        }

        public bool CheckKeywordExists()
        {
            Database objDatabase = DatabaseFactory.CreateDatabase();
            DbCommand objDbCommand;
            if (KeywordID == 0)
            {
                objDbCommand = objDatabase.GetSqlStringCommand("SELECT COUNT(intProjectKeywordID) FROM tblProjectKeywords "
                                                           + "WHERE intProjectID=" + ProjectID + " and strKeyword=@Keyword");
            }
            else
            {
                objDbCommand = objDatabase.GetSqlStringCommand("SELECT COUNT(intProjectKeywordID) FROM tblProjectKeywords "
                                                            + "WHERE intProjectID=" + ProjectID + " and intProjectKeywordID <> " 
                                                            + KeywordID + " and strKeyword=@Keyword");
            }
            objDatabase.AddInParameter(objDbCommand, "@Keyword", DbType.String, Keyword ?? string.Empty);
            int i = Convert.ToInt32(objDatabase.ExecuteScalar(objDbCommand));
            if (i > 0)
                return false;
            else
                return true;
        }
        #endregion


    }
}
