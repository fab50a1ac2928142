/*
 * Checks that a new AppSession starts with its given code, name and settings, empty text and
 * collections, zero counters and -1 paging markers. It also checks that SetData keeps the caller's
 * lists and stamps LastUpdate in UTC.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionStartsEmptyWithItsCodeNameAndSettings()
        {
            var cfg = new AppSettings();
            var session = new AppSession("C1", "First run", cfg);

            Assert.Equal("C1", session.Code);
            Assert.Equal("First run", session.Name);
            // Uses Same rather than Equal: the session holds the very settings object it was
            // given.
            Assert.Same(cfg, session.Cfg);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.Equal(6, session.TargetLimit);
            Assert.Equal(-1, session.Page);
            Assert.Equal(-1, session.ScrollKe);
            Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }

        [Fact]
        public void SetDataKeepsTheCallersListsAndMovesLastUpdate()
        {
            var session = new AppSession("C1", "First run", new AppSettings());
            var before = session.LastUpdate;
            var results = new List<Lead> { new Lead(), new Lead() };
            var logs = new List<Log> { new Log(), new Log() };

            session.SetData(results, logs);
            // The lead is added after SetData, so a count of 3 shows that Results is the caller's
            // list itself and not a copy.
            results.Add(new Lead());

            Assert.Same(logs, session.Logs);
            Assert.Equal(3, session.Results.Count);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            // Uses >= rather than > because both reads of LastUpdate can fall on the same clock
            // tick.
            Assert.True(session.LastUpdate >= before);
        }
    }
}
