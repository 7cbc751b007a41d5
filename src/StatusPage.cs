/// <summary>
/// Page modes for listCheckBox; only ViewQues and ViewAns change its display.
/// </summary>
public enum StatusPage
{
	ViewQues = 0,
	ViewAns = 1,
	ViewResult = 2,
}
