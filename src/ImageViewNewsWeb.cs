/*
 * An empty base class with two subclasses; only the text variant holds data, a string whose
 * backing field starts empty.
 */
using UnityEngine;


public class ImageViewNewsWeb : IControlViewWeb
{
	public ImageViewNewsWeb(){}

}

public class TextViewNewsWeb :IControlViewWeb
{
	private string _text =string.Empty;
	public TextViewNewsWeb(){}
	public string Text
	{
		get{return _text;}
		set{_text=value;}
	}
}

public class IControlViewWeb
{
	public IControlViewWeb(){}
}
