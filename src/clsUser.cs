/*
 * Reads and writes tblUser rows in the same way as the project class: the properties hold one
 * user, and each method runs one SQL statement on the default database. A UserID of 0 means a new
 * user, or all users when listing. Saving first checks that the user name is free, then stores the
 * password through StoredPassword as a salted PBKDF2 value. LoginCheck reads every stored value
 * for the user name and rehashes the typed password with each stored salt to compare them.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Security.Cryptography;

namespace WebRank
{
   public class clsUser
    {
       private int _UserID;
       public string FirstName
       {
           get { return _FirstName; }
           set { _FirstName = value; }
       }

       public string LastName
       {
           get { return _LastName; }
           set { _LastName = value; }
       }

       public string Password
       {
           get { return _Password; }
           set { _Password = value; }
       }

       public int UserID
       {
           get { return _UserID; }
           set { _UserID = value; }
       }
       private string _UserName;
       public string UserName
       {
           get { return _UserName; }
           set { _UserName = value; }
       }
       private string _FirstName;
       private string _LastName;
       private string _Password;

       /// <summary>
       /// Returns the number of affected rows, or -1 when another user already has this user name.
       /// </summary>
       public int UserAddEdit()
       {
           if (CheckUserAvailability())
           {
               Database db = DatabaseFactory.CreateDatabase();
               System.Data.Common.DbCommand cmd;

               if (UserID == 0)
               {
                   cmd = db.GetSqlStringCommand("INSERT INTO tblUser(strUserName,strPassword,strFirstName,strLastName) VALUES (@UserName,@Password,@FirstName,@LastName)");
               }
               else
               {
                   cmd = db.GetSqlStringCommand("UPDATE tblUser SET strUserName=@UserName,strPassword=@Password,strFirstName=@FirstName,strLastName=@LastName WHERE intUserID=" + UserID);
               }
               db.AddInParameter(cmd, "@UserName", DbType.String, UserName ?? string.Empty);
               // This is not the raw Password: StoredPassword either keeps an unchanged stored
               // value or hashes a new one.
               db.AddInParameter(cmd, "@Password", DbType.String, StoredPassword());
               db.AddInParameter(cmd, "@FirstName", DbType.String, FirstName ?? string.Empty);
               db.AddInParameter(cmd, "@LastName", DbType.String, LastName ?? string.Empty);
               return db.ExecuteNonQuery(cmd);
           }
           else
               return -1;

       }

       public DataTable UserList()
       {
           Database db = DatabaseFactory.CreateDatabase();
           System.Data.Common.DbCommand cmd;
           if (UserID == 0)
           {
               cmd = db.GetSqlStringCommand("SELECT  intUserID, strUserName,strPassword,strFirstName,strLastName FROM tblUser");
           }
           else
           {
               cmd = db.GetSqlStringCommand("SELECT  intUserID, strUserName,strPassword,strFirstName,strLastName FROM tblUser WHERE intUserID=" + UserID);
           }
           return db.ExecuteDataSet(cmd).Tables[0];

       }

       public int DeleteUser()
       {
           Database db = DatabaseFactory.CreateDatabase();
           System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("DELETE FROM tblUser WHERE intUserId=" + UserID);
           return db.ExecuteNonQuery(cmd);

       }

       /// <summary>
       /// Returns true when no row with a different ID has this user name, so an edit that keeps
       /// its own name still passes.
       /// </summary>
       public bool CheckUserAvailability()
       {
           Database db = DatabaseFactory.CreateDatabase();
           System.Data.Common.DbCommand cmd;
           cmd = db.GetSqlStringCommand("SELECT  COUNT(intUserID) FROM tblUser WHERE strUsername=@UserName and intUserId <>" + UserID);
           db.AddInParameter(cmd, "@UserName", DbType.String, UserName ?? string.Empty);
           int intCount = Convert.ToInt32(db.ExecuteScalar(cmd));

           if (intCount > 0)
               return false;
           else
               return true;

       }

       /// <summary>
       /// strPassword keeps "salt:hash" (Base64), the hash being PBKDF2 (SHA-256, 10000 rounds) of the
       /// password with a random 16-byte salt. The User screen shows the stored value on Edit, so a
       /// Password equal to this user's stored value is kept as it is.
       /// </summary>
       private string StoredPassword()
       {
           // On an edit the stored value is read again; if Password still equals it, the form was
           // saved without a new password, and hashing it would hash the hash.
           if (UserID != 0)
           {
               DataTable dtUser = UserList();
               if (dtUser.Rows.Count > 0 && Convert.ToString(dtUser.Rows[0]["strPassword"]) == Password)
                   return Password;
           }
           // A fresh salt is made on every save, so two equal passwords give different stored
           // values.
           byte[] bytSalt = new byte[16];
           using (RandomNumberGenerator objRandom = RandomNumberGenerator.Create())
               objRandom.GetBytes(bytSalt);
           // The result is 24 Base64 characters for the 16-byte salt, a colon, then 44 characters
           // for the 32-byte hash.
           return Convert.ToBase64String(bytSalt) + ":" + HashPassword(Password ?? string.Empty, bytSalt);
       }

       private static string HashPassword(string strPassword, byte[] bytSalt)
       {
           // Derives 32 bytes; the same password, salt and round count always give the same
           // string, which LoginCheck relies on to compare.
           using (Rfc2898DeriveBytes objHash = new Rfc2898DeriveBytes(strPassword, bytSalt, 10000, HashAlgorithmName.SHA256))
               return Convert.ToBase64String(objHash.GetBytes(32));
       }

       public bool LoginCheck()
       {
           Database db = DatabaseFactory.CreateDatabase();
           System.Data.Common.DbCommand cmd;
           cmd = db.GetSqlStringCommand("SELECT  strPassword FROM tblUser WHERE strUsername=@UserName");
           db.AddInParameter(cmd, "@UserName", DbType.String, UserName ?? string.Empty);
           int intCount = 0;
           // Every row with this user name is checked, and the login succeeds if any one matches.
           foreach (DataRow row in db.ExecuteDataSet(cmd).Tables[0].Rows)
           {
               // Splitting on ':' works because Base64 never contains a colon; a value that does
               // not split into two parts never matches.
               string[] arrStored = Convert.ToString(row["strPassword"]).Split(':');
               if (arrStored.Length == 2 && HashPassword(Password ?? string.Empty, Convert.FromBase64String(arrStored[0])) == arrStored[1])
                   intCount++;
           }

           if (intCount > 0)
               return true;
           else
               return false;

       }
    }
}
