using System;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class MiscTests
    {
        [Fact]
        public void ContentLockReadsBackWhatItWrites()
        {
            DCContentLockInfo lockInfo = new DCContentLockInfo();
            lockInfo.OwnerUserID = "u7";
            lockInfo.CreationTime = new DateTime(2024, 3, 5, 14, 30, 15, DateTimeKind.Utc);
            lockInfo.AuthorisedUserIDList = "u1,u2";

            DCContentLockInfo read = new DCContentLockInfo();
            read.DCReadString(lockInfo.DCWriteString());

            Assert.Equal("u7", read.OwnerUserID);
            Assert.Equal(lockInfo.CreationTime, read.CreationTime);
            Assert.Equal(DateTimeKind.Utc, read.CreationTime.Kind);
            Assert.Equal("u1,u2", read.AuthorisedUserIDList);
        }

        [Fact]
        public void EmptyContentLockWritesNothingAndReadsBackEmpty()
        {
            DCContentLockInfo read = new DCContentLockInfo();
            read.OwnerUserID = "old";
            read.DCReadString(new DCContentLockInfo().DCWriteString());

            Assert.Null(read.OwnerUserID);
            Assert.Equal(DateTime.MinValue, read.CreationTime);
            Assert.Null(read.AuthorisedUserIDList);
        }
    }
}
