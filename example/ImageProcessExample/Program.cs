/*
 * Builds a sample examination with one double-format, four-page paper and two question groups,
 * then creates and disposes each processor in turn. PaperSheetProcessor gets only the paper.
 * PaperProcessor gets the examination and the groups, and its static capture paths are printed
 * while the instance is alive.
 */
using System;
using System.Collections.Generic;
using CymeVia.BizDomain.Models;
using ImageProcessSheetWrapper;
using ImageProcessWrapper_Intelligence;

namespace ImageProcessExample
{
    /// <summary>
    /// Creates each processor for a made-up examination, prints the capture paths and disposes them.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var paper = new ExaminationPaper { Columns = 0, PrintFormat = PrintFormat.Double, PageCount = 4 };
            var examination = new Examination
            {
                Id = 20261213,
                School = new School { Id = 7 },
                CreateTime = new DateTime(2026, 5, 20),
                MarkingTestPaper = paper
            };
            var groups = new List<QuestionGroup>
            {
                new QuestionGroup { Id = 1, Questions = new List<Question> { new Question { Id = 101 }, new Question { Id = 102 } } },
                new QuestionGroup { Id = 2, Questions = new List<Question> { new Question { Id = 201 } } }
            };

            // Each processor is disposed at the end of its using block, before the next one is
            // created, so the two never exist at the same time.
            using (new PaperSheetProcessor(paper))
            {
                Console.WriteLine("PaperSheetProcessor: created for a {0} paper", paper.PrintFormat);
            }

            using (new PaperProcessor(examination, groups))
            {
                Console.WriteLine("ErrorCaptureRootDirectory: {0}", PaperProcessor.ErrorCaptureRootDirectory);
                Console.WriteLine("CaptureDic: {0}", PaperProcessor.CaptureDic);
            }
        }
    }
}
