/*
 * Serializable plain data for a titled test whose questions each hold answer choices, with
 * IsCorrect marking the right ones.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class Test
{
    public string TestTitle { get; set; }
    public List<Question> Questions { get; set; }
}

[Serializable]
public class Question
{
    public string QuestionText { get; set; }
    public List<Choice> Choices { get; set; }
}

[Serializable]
public class Choice
{
    public string Answer { get; set; }
    public bool IsCorrect { get; set; }
}
