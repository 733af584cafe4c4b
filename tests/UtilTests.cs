using System;
using System.Collections.Generic;
using System.Linq;
using PullPlanner.Controllers;
using PullPlanner.Models;
using Xunit;

namespace PullPlanner.Tests
{
    public class UtilTests
    {
        [Fact]
        public void AddRecentFileKeepsTenNewestFirstWithoutDuplicates()
        {
            var list = new List<RecentFile>();
            for (int i = 0; i < 12; i++)
                Util.AddRecentFile(ref list, new RecentFile(DateTime.Now, "f" + i + ".xpll"));
            Util.AddRecentFile(ref list, new RecentFile(DateTime.Now, "f5.xpll"));

            Assert.Equal(10, list.Count);
            Assert.Equal("f5.xpll", list[0].FileName);
            Assert.Equal("f11.xpll", list[1].FileName);
            Assert.Single(list, x => x.FileName == "f5.xpll");
            Assert.DoesNotContain(list, x => x.FileName == "f1.xpll");
        }
    }
}
