/*
 * Tests check, through public statics and private fields read by reflection, how two image
 * processors set up and release state. PaperSheetProcessor is checked for clearing its static
 * capture paths on Dispose and for picking a default column template. PaperProcessor is checked
 * for deriving capture paths from the examination and for allocating and freeing four native
 * pointers. Both classes call Dispose twice to show the second call does not throw, and share one
 * xUnit collection so their static paths are not changed by a parallel test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CymeVia.BizDomain.Models;
using ImageProcessSheetWrapper;
using ImageProcessWrapper_Intelligence;
using Xunit;

namespace CymeVia.Tests
{
    /// <summary>
    /// The processors' static capture paths are shared, so these tests run one at a time.
    /// </summary>
    [Collection("capture paths")]
    public class PaperSheetProcessorTests
    {
        [Fact]
        public void Dispose_ClearsTheCapturePaths_AndASecondDisposeDoesNothing()
        {
            // The paths are assigned after construction so Dispose has non-null values to clear.
            var processor = new PaperSheetProcessor(new ExaminationPaper { Columns = 2, PrintFormat = PrintFormat.Unit });
            PaperSheetProcessor.CaptureDic = "capture";
            PaperSheetProcessor.ErrorCaptureRootDirectory = "errors";

            processor.Dispose();

            Assert.Null(PaperSheetProcessor.CaptureDic);
            Assert.Null(PaperSheetProcessor.ErrorCaptureRootDirectory);
            // Passes only if a repeated Dispose does not throw.
            processor.Dispose();
        }

        /// <summary>
        /// A zero column count falls back to 2 for Single and 1 for Block, while a nonzero count
        /// such as 3 is kept.
        /// </summary>
        [Theory]
        [InlineData(0, PrintFormat.Single, 2)]
        [InlineData(0, PrintFormat.Block, 1)]
        [InlineData(3, PrintFormat.Single, 3)]
        public void ColumnTemplate_DefaultsByPrintFormatOnlyWhenThePaperGivesNoColumns(int columns, PrintFormat format, int expected)
        {
            using (var processor = new PaperSheetProcessor(new ExaminationPaper { Columns = columns, PrintFormat = format }))
            {
                // If the private field is renamed, GetField returns null and the next line throws.
                var field = typeof(PaperSheetProcessor).GetField("m_column_template", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(expected, field.GetValue(processor));
            }
        }
    }

    [Collection("capture paths")]
    public class PaperProcessorTests
    {
        /// <summary>
        /// Private pointer fields expected non-null after construction and null after Dispose.
        /// </summary>
        private static readonly string[] NativeFields = { "m_Paper", "m_PointData", "template_data_small", "template_data_big" };

        private static unsafe bool IsSet(PaperProcessor processor, string name)
        {
            var field = typeof(PaperProcessor).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            // Reflection boxes a pointer field as System.Reflection.Pointer, and Unbox returns the
            // raw void* for the null check, so the method must be unsafe.
            return Pointer.Unbox(field.GetValue(processor)) != null;
        }

        [Fact]
        public void Constructor_SetsTheCapturePaths_AndDisposeReleasesTheNativeMemoryOnce()
        {
            var examination = new Examination
            {
                Id = 9001,
                School = new School { Id = 42 },
                CreateTime = new DateTime(2026, 3, 9),
                MarkingTestPaper = new ExaminationPaper { PrintFormat = PrintFormat.Block, PageCount = 4 }
            };
            var groups = new List<QuestionGroup>
            {
                new QuestionGroup { Id = 1, Questions = new List<Question> { new Question { Id = 11 } } },
                new QuestionGroup { Id = 2, Questions = new List<Question> { new Question { Id = 21 } } }
            };

            var processor = new PaperProcessor(examination, groups);

            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CymeVia", "ExamResults");
            Assert.Equal(root, PaperProcessor.ErrorCaptureRootDirectory);
            // The path is the root, then school id, the year and month of CreateTime, then
            // examination id, so school 42 and exam 9001 give root/42/year/3/9001, with no day
            // part.
            Assert.Equal(Path.Combine(root, "42", "2026", "3", "9001"), PaperProcessor.CaptureDic);
            Assert.All(NativeFields, name => Assert.True(IsSet(processor, name)));

            processor.Dispose();
            Assert.All(NativeFields, name => Assert.False(IsSet(processor, name)));
            processor.Dispose();
        }
    }
}
