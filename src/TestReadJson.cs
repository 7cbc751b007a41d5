/*
 * On Start, deserializes an XML file from the Data folder under Application.dataPath into a Test
 * object and prints its TestTitle.
 */
using UnityEngine;

using System.Xml;
using System.Xml.Serialization;
using System.IO;

public class TestReadJson : MonoBehaviour {



	void Start () {
		
		XmlSerializer xmlserial = new XmlSerializer (typeof(Test));

		XmlReaderSettings settings = new XmlReaderSettings ();
		// A null resolver keeps the reader from loading external resources.
		settings.XmlResolver = null;

		using (FileStream filestream = File.OpenRead(Application.dataPath+@"/Data/EX0-111.xml"))
		using (XmlReader reader = XmlReader.Create (filestream, settings)) {

			Test test = (Test)xmlserial.Deserialize (reader);

			print (test.TestTitle);
		}
	}
	
	void Update () {
	
	}
}
