/*
 * Writes a small Windows-1252 XER file with a TASK table and a UDFVALUE table. It then checks how
 * PrimaveraXER reads the file: Rows returns each table's rows as string arrays, Headers maps field
 * names to column indexes in them, and GetDateTime picks a date from a row by code.
 */
using System;
using System.IO;
using System.Text;
using BrateTro.Gateway;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// The XER text file as the XER import reads it: tables, fields, rows and the mapped dates.
    /// </summary>
    public class XerFileTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "test-" + Guid.NewGuid() + ".xer");

        public XerFileTests()
        {
            // Without this provider, .NET Core cannot supply code page 1252.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string text = string.Join("\r\n",
                "ERMHDR\t19.12\t2024-01-01",
                "%T\tTASK",
                "%F\ttask_id\tproj_id\ttask_name\tact_start_date\tearly_start_date\tearly_end_date\tact_end_date",
                "%R\t10\t7\tExcavation\t2024-03-04 08:00\t2024-03-06 08:00\t2024-04-01 17:00\t",
                "%R\t11\t7\tB\u00e9ton\t\t2024-05-02 08:00\t2024-06-01 17:00\t2024-06-03 17:00",
                "%T\tUDFVALUE",
                "%F\tudf_type_id\tfk_id\tudf_date",
                "%R\t500\t11\t2024-07-09 00:00",
                "%E");
            // In 1252 the é is a single byte that is not valid UTF-8 here, so reading Béton back
            // shows the file was decoded as Windows text.
            File.WriteAllBytes(_path, Encoding.GetEncoding(1252).GetBytes(text));
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void TasksAreReadFromTheirTableInWindowsText()
        {
            var xer = new PrimaveraXER(_path);
            var rows = xer.Rows("TASK");
            var headers = xer.Headers("TASK");

            Assert.Equal(2, rows.Count);
            Assert.Equal("B\u00e9ton", rows[1][headers["task_name"]]);
            Assert.Single(xer.Rows("UDFVALUE"));
            // A table that is absent gives empty collections.
            Assert.Empty(xer.Rows("CALENDAR"));
            Assert.Empty(xer.Headers("CALENDAR"));
        }

        [Fact]
        public void ActualDatesWinOverPlannedOnesAndOtherCodesReadTheCustomDate()
        {
            var xer = new PrimaveraXER(_path);
            var headers = xer.Headers("TASK");
            string[] started = xer.Rows("TASK")[0], finished = xer.Rows("TASK")[1];

            // Task 10's actual start, 2024-03-04, beats its early start of 03-06. Its act_end_date
            // is empty, so EF falls back to early_end_date.
            Assert.Equal(new DateTime(2024, 3, 4, 8, 0, 0), PrimaveraXER.GetDateTime(started, headers, "ES"));
            Assert.Equal(new DateTime(2024, 4, 1, 17, 0, 0), PrimaveraXER.GetDateTime(started, headers, "EF"));
            // Task 11 has no actual start, so ES is its early start, and its actual finish on
            // 06-03 beats the early 06-01.
            Assert.Equal(new DateTime(2024, 5, 2, 8, 0, 0), PrimaveraXER.GetDateTime(finished, headers, "ES"));
            Assert.Equal(new DateTime(2024, 6, 3, 17, 0, 0), PrimaveraXER.GetDateTime(finished, headers, "EF"));
            // No late dates in this file.
            Assert.Null(PrimaveraXER.GetDateTime(finished, headers, "LS"));
            Assert.Equal(new DateTime(2024, 7, 9), PrimaveraXER.GetDateTime(xer.Rows("UDFVALUE")[0], xer.Headers("UDFVALUE"), "500"));
        }
    }
}
