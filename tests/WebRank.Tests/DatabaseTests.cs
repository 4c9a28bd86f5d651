using System.Data;
using WebRank;
using Xunit;

namespace WebRank.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SeededUserLogsInAndAWrongPasswordIsRefused()
        {
            clsUser objUser = new clsUser { UserName = "admin", Password = "admin" };
            Assert.True(objUser.LoginCheck());
            objUser.Password = "wrong";
            Assert.False(objUser.LoginCheck());
        }
    }
}
