/*
 * Writes two lines through DebugWriter and finds them in RaldaVel.log beside Setting.ini, next to
 * each other and each prefixed by a bracketed time stamp that DateTime parses.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using RaldaVel.Class;
using Xunit;

namespace RaldaVel.Tests
{
    public class DebugWriterTests
    {
        [Fact]
        public void LinesReachTheLogInOrderWithTimeStamps()
        {
            DebugWriter.WriteLog("first line");
            DebugWriter.WriteLog("second line");

            string log = Path.Combine(Path.GetDirectoryName(TestSetup.SettingPath), "RaldaVel.log");
            string[] lines = File.ReadAllLines(log);
            // FindLastIndex picks the latest match, so lines written earlier in the run don't
            // count.
            int first = Array.FindLastIndex(lines, line => line.EndsWith("] first line"));
            int second = Array.FindLastIndex(lines, line => line.EndsWith("] second line"));
            Assert.True(first >= 0 && second == first + 1);
            foreach (string line in new[] { lines[first], lines[second] })
            {
                Match stamp = Regex.Match(line, @"^\[(.+)\] ");
                Assert.True(stamp.Success && DateTime.TryParse(stamp.Groups[1].Value, out _), line);
            }
        }
    }
}
