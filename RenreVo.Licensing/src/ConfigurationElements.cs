/*
 * Object model that XmlSerializer maps to a configuration document whose appSettings element holds
 * add entries, each with key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RenreVo.Licensing
{
	[XmlRoot("configuration")]
	public class DistributorConfiguration
	{
		[XmlElement("appSettings")]
		public AppSettings AppSettings { get; set; }
	}

	public class AppSettings
	{
		/// <summary>
		/// XmlElement on a list reads repeated add elements directly under appSettings, with no
		/// wrapping element.
		/// </summary>
		[XmlElement("add")]
		public List<AddElement> Adds { get; set; }
	}

	public class AddElement
	{
		[XmlAttribute("key")]
		public string Key { get; set; }
		[XmlAttribute("value")]
		public string Value { get; set; }
	}
}
