/*
 * Writes a small Microsoft Project XML file for each test, reads it through MSPData and the MPXJ
 * reader, and checks which custom fields are offered and how MSPTaskField maps field names to task
 * values. xUnit builds a new instance for every test, so the constructor and Dispose create and
 * delete a separate file each time.
 */
using System;
using System.IO;
using System.Linq;
using BrateTro.Models;
using net.sf.mpxj.reader;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// The field lists and mappings that the MS Project import offers and reads.
    /// </summary>
    public class MSProjectFileTests : IDisposable
    {
        /// <summary>
        /// A new GUID in the name keeps the temporary files of different tests apart.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), "test-" + Guid.NewGuid() + ".xml");

        public MSProjectFileTests()
        {
            // The two ExtendedAttribute definitions map their FieldIDs to Text1 and Number1. Task
            // 0 is the summary, task 1 carries dates and both custom values, and task 2 has
            // neither.
            File.WriteAllText(_path, @"<?xml version=""1.0""?>
<Project xmlns=""http://schemas.microsoft.com/project"">
  <ExtendedAttributes>
    <ExtendedAttribute><FieldID>188743731</FieldID><FieldName>Text1</FieldName></ExtendedAttribute>
    <ExtendedAttribute><FieldID>188743767</FieldID><FieldName>Number1</FieldName></ExtendedAttribute>
  </ExtendedAttributes>
  <Tasks>
    <Task><UID>0</UID><Name>Summary</Name></Task>
    <Task><UID>1</UID><Name>Rail km 1</Name><Start>2024-02-05T08:00:00</Start><Finish>2024-02-20T17:00:00</Finish>
      <ExtendedAttribute><FieldID>188743731</FieldID><Value>TRACK</Value></ExtendedAttribute>
      <ExtendedAttribute><FieldID>188743767</FieldID><Value>1250.5</Value></ExtendedAttribute>
    </Task>
    <Task><UID>2</UID><Name>Rail km 0</Name></Task>
  </Tasks>
</Project>");
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void OnlyCustomFieldsWithValuesAreOfferedAndTheyMapToTheTasksValues()
        {
            var data = new MSPData(_path);
            // "None" always comes first; after it, only custom fields that some task fills are
            // offered.
            Assert.Equal(new[] { "None", "Text1" }, data.TextCodes.Select(c => c.Id));
            Assert.Equal(new[] { "None", "Number1" }, data.NumberCodes.Select(c => c.Id));
            Assert.Equal(new[] { "Start", "EarlyStart", "LateStart" }, data.StartDateCodes.Select(c => c.Id));

            // Index 1 is "Rail km 1", because index 0 is the project summary task.
            var task = ProjectReaderUtility.getProjectReader(_path).read(_path).getTasks().get(1);
            Assert.Equal("TRACK", MSPTaskField.GetTaskTextFromStr("Text1", task));
            Assert.Equal(1250.5, MSPTaskField.GetTaskNumberFromStr("Number1", task));
            // The start keeps its time of day, 08:00, from the XML.
            Assert.Equal(new DateTime(2024, 2, 5, 8, 0, 0), MSPTaskField.GetTaskDateFromStr("Start", task));
            // The "None" code maps to null, not to a number.
            Assert.Null(MSPTaskField.GetTaskNumberFromStr("None", task));
            // Task 1 has no EarlyFinish element, so the date reads as null.
            Assert.Null(MSPTaskField.GetTaskDateFromStr("EarlyFinish", task));
        }

        [Fact]
        public void ANumberFieldThatMSProjectLeavesOutForZeroReadsZero()
        {
            var task = ProjectReaderUtility.getProjectReader(_path).read(_path).getTasks().get(2);
            // Task 2 has no Number1 value, and the Task stub returns null for it, yet MSPTaskField
            // is expected to give 0.
            Assert.Equal(0, MSPTaskField.GetTaskNumberFromStr("Number1", task));
        }
    }
}
