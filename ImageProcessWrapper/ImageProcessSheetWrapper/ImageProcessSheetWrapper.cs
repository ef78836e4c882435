/*
 * Wraps a native image-processing library for paper answer sheets. The constructor starts the
 * native module and works out a template column count from the paper's layout. Disposal clears the
 * shared static capture paths and releases the native paper record. ProcessorSheetSettings is a
 * plain holder for flags, a page-position item and question groups. The lookup helpers search the
 * processor's question groups by id, and a page-count helper converts a test paper's page count
 * into a file count according to its print format.
 */
using System;
using System.Collections.Generic;
using CymeVia.Exam.ImageProcesser;
using CymeVia.BizDomain.Models;

namespace ImageProcessSheetWrapper
{
    public sealed class ProcessorSheetSettings
    {
        bool emptyAnswerAlert;
        bool fullRecord;
        bool fullRightFlag;
        PaperSheetItem pagePositionSection;
        List<PaperSheetQuestionGroup> groups;

        public bool EmptyAnswerAlert { get { return emptyAnswerAlert; } set { emptyAnswerAlert = value; } }
        public bool FullRecord { get { return fullRecord; } set { fullRecord = value; } }
        public bool FullRightFlag { get { return fullRightFlag; } set { fullRightFlag = value; } }

        public PaperSheetItem PagePositionSection { get { return pagePositionSection; } set { pagePositionSection = value; } }
        public List<PaperSheetQuestionGroup> Groups { get { return groups; } set { groups = value; } }
    }

    public sealed class PaperSheetProcessor : IDisposable
    {
        /// <summary>
        /// These are static, so they are shared by every instance, and disposing any one instance
        /// clears them for all.
        /// </summary>
        public static string CaptureDic;
        public static string ErrorCaptureRootDirectory;

        public PaperSheetProcessor(ExaminationPaper paper)
        {
            // Native initialization runs before any paper data is read.
            Module1.doCymevia_Exam_Init(Cymevia_InitMode.DEFAULT);
            int paperSheetColumn = paper.Columns;
            m_column_template = paperSheetColumn;
            // A column count of zero means the paper gives none. The default is then 1, raised to
            // 2 for Single or Double print format.
            if (paperSheetColumn == 0)
            {
                m_column_template = 1;
                if (paper.PrintFormat == PrintFormat.Single || paper.PrintFormat == PrintFormat.Double)
                {
                    m_column_template = 2;
                }
            }
        }

        /// <summary>
        /// Releases the native record in two steps, uninitializing it and then deleting it. The
        /// pointer is then nulled, so a repeated call skips the native release.
        /// </summary>
        private unsafe void BaseDispose()
        {
            CaptureDic = null;
            ErrorCaptureRootDirectory = null;
            if (this.m_Paper != null)
            {
                Module1.uninit_paperinfo(this.m_Paper);
                Module1.delete(this.m_Paper);
                this.m_Paper = null;
            }
        }

        /// <summary>
        /// Walks the groups in order and returns the first question whose id matches, or null if
        /// none does.
        /// </summary>
        private PaperSheetQuestion FindQuestion(long questionId)
        {
            for (int groupIndex = 0; groupIndex < this.m_QuestionGroups.Count; groupIndex++)
            {
                foreach (var question in this.m_QuestionGroups[groupIndex].Questions)
                {
                    if (question.Question.Id == questionId)
                    {
                        return question;
                    }
                }
            }
            return null;
        }

        private PaperSheetQuestionGroup FindGroup(long groupId)
        {
            foreach (var group in this.m_QuestionGroups)
            {
                if (group.Id == groupId)
                {
                    return group;
                }
            }
            return null;
        }

        /// <summary>
        /// Single format with 3 columns and 7 pages gives ceil(7/3) = 3. The other Single and
        /// Double cases round up to pairs, so 7 pages gives 7%2 + 7/2 = 1 + 3 = 4. Other formats
        /// keep the page count unchanged.
        /// </summary>
        private int GetFileCount(Examination examination)
        {
            int pageCount = examination.MarkingTestPaper.PageCount;
            switch (examination.MarkingTestPaper.PrintFormat)
            {
                case PrintFormat.Single:
                    if (examination.MarkingTestPaper.Columns == 3)
                    {
                        pageCount = (int)Math.Ceiling(pageCount / 3.0);
                    }
                    else
                    {
                        pageCount = (pageCount % 2) + (pageCount / 2);
                    }
                    break;
                case PrintFormat.Double:
                    pageCount = (pageCount % 2) + (pageCount / 2);
                    break;
            }
            return pageCount;
        }

        private void Dispose(bool disposing)
        {
            // The native release happens only on this path.
            if (disposing)
            {
                BaseDispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Variables
        private Examination m_Examination;
        private ExaminationPaperSheet m_sheet;
        /// <summary>
        /// This native pointer is owned by this instance and freed in BaseDispose.
        /// </summary>
        private unsafe UMPR_PaperInfo* m_Paper;
        private int m_column_template;
        private int m_column_realpaper;
        private int m_QuestionId;
        private List<PaperSheetQuestionGroup> m_QuestionGroups;
    }
}
