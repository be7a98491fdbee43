using RenraNia.Writer.Security;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class KdocTests
    {
        [Fact]
        public void UserWhoEditedTwiceOwnsBothHistoryRecords()
        {
            // With RealDeleteOwnerContent a user may delete content of an earlier record that was
            // their own: the records of one user ID share an owner index, other users keep theirs.
            UserHistoryInfoList list = new UserHistoryInfoList();
            list.Add(new UserHistoryInfo { ID = "doctor-a" });
            list.Add(new UserHistoryInfo { ID = "nurse-b" });
            list.Add(new UserHistoryInfo { ID = "doctor-a" });
            list.Add(new UserHistoryInfo { ID = null });
            list.RefreshIndex();

            Assert.Equal(2, list[2].Index);
            Assert.Equal(list[0].OwnerIndex, list[2].OwnerIndex);
            Assert.NotEqual(list[0].OwnerIndex, list[1].OwnerIndex);
            Assert.Equal(3, list[3].OwnerIndex);
        }
    }
}
