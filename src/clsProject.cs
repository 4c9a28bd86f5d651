/*
 * Reads and writes tblProject rows: the three properties hold one project's values, and each
 * method opens the default Enterprise Library database and runs one SQL statement built from them.
 * A ProjectID of 0 means a new project, or all projects when listing; any other value targets that
 * one row. ProjectAddEdit calls CheckProjectExists first, so an insert or update runs only when no
 * other project already has the same name or domain.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
namespace WebRank
{
   public class clsProject
    {
       private int _ProjectID;
       public int ProjectID
       {
           get { return _ProjectID; }
           set { _ProjectID = value; }
       }

       private string _ProjectName;
       public string ProjectName
       {
           get { return _ProjectName; }
           set { _ProjectName = value; }
       }

       private string _DomainName;
       public string DomainName
       {
           get { return _DomainName; }
           set { _DomainName = value; }
       }


       /// <summary>
       /// Returns the number of affected rows, or -1 when the name or domain is taken, so a caller
       /// can treat any value above 0 as saved.
       /// </summary>
       public int ProjectAddEdit()
       {
           if (CheckProjectExists())
           {
               Database db = DatabaseFactory.CreateDatabase();
               System.Data.Common.DbCommand cmd;            

               if (ProjectID == 0)
               {
                   cmd = db.GetSqlStringCommand("INSERT INTO tblProject(strProjectName,strDomainName) VALUES (@ProjectName,@DomainName)");
               }
               else
               {
                   cmd = db.GetSqlStringCommand("UPDATE tblProject SET strProjectName=@ProjectName,strDomainName=@DomainName WHERE intProjectID="+ProjectID);
               }
               // A null name or domain is stored as an empty string, and the duplicate check uses
               // the same rule.
               db.AddInParameter(cmd, "@ProjectName", DbType.String, ProjectName ?? string.Empty);
               db.AddInParameter(cmd, "@DomainName", DbType.String, DomainName ?? string.Empty);
               return db.ExecuteNonQuery(cmd);
           }
           else
               return -1;

       }

       public DataTable ProjectList()
       {
           Database db = DatabaseFactory.CreateDatabase();
           System.Data.Common.DbCommand cmd;
           // With ID 0 every project is returned; otherwise the result has at most one row.
           if (ProjectID == 0)
           {
               cmd = db.GetSqlStringCommand("SELECT  intProjectID, strProjectName,strDomainName FROM tblProject");
           }
           else
           {
               cmd = db.GetSqlStringCommand("SELECT  intProjectID, strProjectName,strDomainName FROM tblProject WHERE intProjectID="+ProjectID);
           }
           return db.ExecuteDataSet(cmd).Tables[0];
           
       }

       public DataTable FetchProjectList()
       {
           Database db = DatabaseFactory.CreateDatabase();
           // Puts a placeholder row with ID 0 first for a drop-down; UNION removes duplicates, so
           // the placeholder appears once. Because it is selected FROM tblProject, it only appears
           // when the table has at least one row.
           System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("SELECT 0 as intProjectID,'Select Project' as strProjectName FROM tblProject UNION SELECT  intProjectID, strProjectName FROM tblProject");
           return db.ExecuteDataSet(cmd).Tables[0];

       }

       public int DeleteProject()
       {
           Database db = DatabaseFactory.CreateDatabase();
           System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("DELETE FROM tblProject WHERE intProjectId="+ ProjectID);
           return db.ExecuteNonQuery(cmd);

       }

       /// <summary>
       /// Returns true when the name and domain are free, meaning no counted row shares either
       /// value, and false otherwise.
       /// </summary>
       public bool CheckProjectExists()
       {
           Database db = DatabaseFactory.CreateDatabase();
           System.Data.Common.DbCommand cmd;
           if (ProjectID == 0 )
           {
               cmd = db.GetSqlStringCommand("SELECT COUNT(intProjectID) FROM tblProject WHERE strProjectName=@ProjectName or strDomainname = @DomainName");
           }
           else
           {
               // When editing, the project's own row is left out, so keeping its current name or
               // domain is not counted as a clash.
               cmd = db.GetSqlStringCommand("SELECT COUNT(intProjectID) FROM tblProject WHERE intProjectID<>" + ProjectID  + " and (strProjectName=@ProjectName or strDomainname = @DomainName)" );
           }
           db.AddInParameter(cmd, "@ProjectName", DbType.String, ProjectName ?? string.Empty);
           db.AddInParameter(cmd, "@DomainName", DbType.String, DomainName ?? string.Empty);

           int intCount = Convert.ToInt32(db.ExecuteScalar(cmd));

           if (intCount > 0)
               return false;
           else
               return true;
       
       }
    }
}
