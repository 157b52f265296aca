/*
 * Checks the session's handoff of result lists, the reading of a profile from JSON and the string
 * helpers, each without opening a form.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin.Shared;
using Xunit;

namespace Obsalin.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SetDataTakesTheCallersListsAndStampsLastUpdate()
        {
            var session = new AppSession("mioaffittoit", "mioaffitto.it", new AppSettings());
            Assert.Equal(1, session.Page);
            Assert.Empty(session.Results);
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead>();
            var logs = new List<Log> { new Log() };
            // SetData keeps the very lists passed in, not copies, so later changes to them are
            // seen through the session; LastUpdate was set to MinValue first, so the check below
            // proves that SetData stamped it again.
            session.SetData(results, logs);
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > DateTime.MinValue);
        }

        [Fact]
        public void AnOlxProfileIsReadFromJson()
        {
            string json = "{\"data\":{\"id\":12,\"name\":\"Anna\",\"has_phone\":true,\"phone\":null,"
                + "\"images\":[{\"id\":9876543210,\"url\":\"http://example.com/a.jpg\",\"height\":80}],"
                + "\"showroom_address\":{\"Pincode\":\"00184\",\"city\":\"Roma\",\"latitude\":\"41.9\"}}}";
            OlxUser user = JsonConvert.DeserializeObject<OlxUser>(json);
            Assert.Equal(12, user.data.id);
            Assert.True(user.data.has_phone);
            Assert.Null(user.data.phone);
            // 9876543210 is above int.MaxValue (2147483647), so this passes only if the image id
            // is read as a 64-bit number.
            Assert.Equal(9876543210L, user.data.images[0].id);
            Assert.Equal("00184", user.data.showroom_address.Pincode);
            Assert.Equal("Roma", user.data.showroom_address.city);
        }

        [Fact]
        public void StringHelperCutsTextAndFindsWhatStandsBetween()
        {
            Assert.Equal("ab", StringHelper.Left("abc", 2));
            Assert.Equal("abc", StringHelper.Left("abc", 5));
            Assert.Equal("c", StringHelper.Right("abc", 1));
            Assert.Equal("abc", StringHelper.Right("abc", 9));
            // The first ( is at index 1, so the text starts at index 2 and runs to the ) at index
            // 4, giving 39; the second pair is never reached.
            Assert.Equal("39", StringHelper.GetBetween("+(39) (40)", "(", ")"));
            Assert.Equal("", StringHelper.GetBetween("+39)", "(", ")"));
            Assert.Equal("", StringHelper.GetBetween("(39", "(", ")"));
        }
    }
}
