/*
 * Plain data classes for an examination, its school and paper, and question groups, both as listed
 * and as placed on an answer sheet. They hold only auto-properties and no logic. An Examination
 * reaches its paper through MarkingTestPaper, and each group holds its own list of questions.
 */
using System;
using System.Collections.Generic;

namespace CymeVia.BizDomain.Models
{
    /// <summary>
    /// 试卷的打印格式
    /// </summary>
    public enum PrintFormat
    {
        Single,
        Double,
        Unit,
        Block
    }

    /// <summary>
    /// 试卷
    /// </summary>
    public class ExaminationPaper
    {
        public int Columns { get; set; }

        public PrintFormat PrintFormat { get; set; }

        public int PageCount { get; set; }
    }

    /// <summary>
    /// 学校
    /// </summary>
    public class School
    {
        public long Id { get; set; }
    }

    /// <summary>
    /// 考试
    /// </summary>
    public class Examination
    {
        public long Id { get; set; }

        public School School { get; set; }

        public DateTime CreateTime { get; set; }

        public ExaminationPaper MarkingTestPaper { get; set; }
    }

    /// <summary>
    /// 题目
    /// </summary>
    public class Question
    {
        public long Id { get; set; }
    }

    /// <summary>
    /// 题组
    /// </summary>
    public class QuestionGroup
    {
        public long Id { get; set; }

        /// <summary>
        /// Not initialised here: a new QuestionGroup has a null Questions list until one is
        /// assigned.
        /// </summary>
        public List<Question> Questions { get; set; }
    }

    /// <summary>
    /// 答题卡
    /// </summary>
    public class ExaminationPaperSheet
    {
    }

    /// <summary>
    /// 答题卡上的区域
    /// </summary>
    public class PaperSheetItem
    {
    }

    /// <summary>
    /// 答题卡上的题目
    /// </summary>
    public class PaperSheetQuestion
    {
        public Question Question { get; set; }
    }

    /// <summary>
    /// 答题卡上的题组
    /// </summary>
    public class PaperSheetQuestionGroup
    {
        public long Id { get; set; }

        /// <summary>
        /// Like QuestionGroup.Questions, this is null until set, and each entry wraps a Question
        /// rather than holding an Id itself.
        /// </summary>
        public List<PaperSheetQuestion> Questions { get; set; }
    }
}
