/*
 * Stores three text news items and one picture item under a unique key. Checks the index list,
 * picture storage, single reads and paging by title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.NewsSrv;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The news job, through the web-service clients against the web-service stand-in.
    /// </summary>
    public class NewsTests : IClassFixture<StandIn>
    {
        [Fact]
        public void StoredNewsAreListed()
        {
            string key = Guid.NewGuid().ToString("N");
            for (int i = 1; i <= 3; i++)
            {
                Assert.True(NewsClient.Current.AddText(new News { ID = key + i, Title = "新闻" + key + i, Content = "{\\rtf1 " + i + "}" }));
            }
            Assert.True(NewsClient.Current.AddPic(new News { ID = key + "p", Title = "图片" + key, Image = new byte[] { 1, 2 } }));

            List<string> index = NewsClient.Current.GetAllIndexTextNews().Select(n => n.ID).ToList();
            // The index lists text news newest first and leaves out the picture item.
            Assert.True(index.IndexOf(key + "3") < index.IndexOf(key + "1"));
            Assert.DoesNotContain(key + "p", index);
            Assert.Equal(new byte[] { 1, 2 }, NewsClient.Current.GetAllPic().Single(n => n.ID == key + "p").Image);
            Assert.Equal("{\\rtf1 2}", NewsClient.Current.GetNewByID(new News { ID = key + "2" }).Content);

            int count;
            // All four titles contain key, the picture's included, so count is 4. Newest first,
            // the order is p, 3, 2, 1, so positions 2..3 give 3, then 2.
            Assert.Equal(new[] { key + "3", key + "2" }, NewsClient.Current.GetNewsPaging(new News { Title = key, StartNum = 2, EndNum = 3 }, out count).Select(n => n.ID));
            Assert.Equal(4, count);
        }
    }
}
