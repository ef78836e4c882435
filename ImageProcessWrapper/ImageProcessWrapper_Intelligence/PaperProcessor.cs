/*
 * Keeps an exam and its question groups, and builds a per-exam capture directory path in static
 * fields, so each new instance overwrites the path for all instances. The constructor then calls
 * Initialize and InitializeTemplateData in that order. Lookup helpers find a group by id and a
 * question within a group, returning null when nothing matches. GetFileCount turns a page count
 * into a sheet count by print format, and Dispose releases native state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CymeVia.BizDomain.Models;
using CymeVia.Framework.Core;
using FBD;

namespace ImageProcessWrapper_Intelligence
{
    public sealed partial class PaperProcessor : IDisposable
    {
        public static string CaptureDic = null;

        public static string ErrorCaptureRootDirectory;

        private int gm_QuestionSpaceCount = 22;

        private Examination m_Examination;

        private List<QuestionGroup> m_QuestionGroups;

        private int[,] m_ArrayQuestionRectangleCount;
        /// <summary>
        /// 一张答题卡的信息
        /// </summary>
        private unsafe GACR_PaperInfo* m_Paper;

        private unsafe std.bc* m_PointData;

        private int m_QuestionId;

        private int m_GroupId;

        private bool m_Compatible;

        private unsafe Cymevia_GACR_ChoiceParam* template_data_small;

        private unsafe Cymevia_GACR_ChoiceParam* template_data_big;

        public PaperProcessor(Examination examination, IEnumerable<QuestionGroup> questionGroups)
        {
            m_Examination = examination;
            // Enumerates questionGroups once into a list this instance owns.
            m_QuestionGroups = new List<QuestionGroup>(questionGroups);

            ErrorCaptureRootDirectory = Constants.Paths.Local.ExamResultsDirectory;
            // Nests the directory as results root, then school id, creation year, creation month
            // and exam id.
            CaptureDic = Path.Combine(
                ErrorCaptureRootDirectory,
                examination.School.Id.ToString(),
                examination.CreateTime.Year.ToString(),
                examination.CreateTime.Month.ToString(),
                examination.Id.ToString());

            // Runs only after the capture path fields are set.
            Initialize();

            InitializeTemplateData();//模板数据加载
        
        }

        /// <summary>
        /// Returns the first question with a matching id, or null if the group has none.
        /// </summary>
        private Question FindQuestion(QuestionGroup group, long questionId)
        {
            Question result = null;
            foreach (Question current in group.Questions)
            {
                if (current.Id == questionId)
                {
                    result = current;
                    break;
                }
            }
            return result;
        }

        private QuestionGroup FindGroup(long groupId)
        {
            QuestionGroup result = null;
            foreach (QuestionGroup current in this.m_QuestionGroups)
            {
                if (current.Id == groupId)
                {
                    result = current;
                    break;
                }
            }
            return result;
        }

        private int GetFileCount(Examination examination)
        {
            // Formats other than Unit and Block keep the raw page count.
            int result = examination.MarkingTestPaper.PageCount;
            switch (examination.MarkingTestPaper.PrintFormat)
            {
                case PrintFormat.Unit:
                    // Rounds half the pages up, so 5 pages give 1 + 2 = 3.
                    result = result % 2 + result / 2;
                    break;
                case PrintFormat.Block:
                    if (examination.MarkingTestPaper.Columns == 3)
                    {
                        // With three columns, 7 pages give ceiling of 7/3 = 3.
                        result = (int)Math.Ceiling((double)result / 3.0);
                    }
                    else
                    {
                        result = result % 2 + result / 2;
                    }
                    break;
            }
            return result;
        }

        private void Dispose(bool disposing)
        {
            // Releases native state only when called through the public Dispose.
            if (disposing)
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
