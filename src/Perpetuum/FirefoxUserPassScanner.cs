using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The logins of each Firefox profile's logins.json. User names and passwords stay as Firefox
	/// encrypted them; a login is known by its site.
	/// </summary>
	public class FirefoxUserPassScanner : BrowserLoginScanner
	{
		protected override void Collect()
		{
			foreach (string profile in BrowserFolders.FirefoxProfiles())
			{
				XElement root = Load(Path.Combine(profile, "logins.json"));
				if (root == null)
				{
					continue;
				}
				foreach (XElement item in GetItems(root))
				{
					long created = (long?)(double?)item.Element("timeCreated") ?? 0;
					Logins.Add(new Login
					{
						Url = (string)item.Element("hostname"),
						UserName = string.Empty,
						Password = string.Empty,
						DateTimeCreated = DateTimeOffset.FromUnixTimeMilliseconds(created).LocalDateTime,
						Browser = Browsers.Firefox
					});
				}
			}
		}

		protected override void Delete(List<Login> logins)
		{
			foreach (string profile in BrowserFolders.FirefoxProfiles())
			{
				string path = Path.Combine(profile, "logins.json");
				XElement root = Load(path);
				if (root == null)
				{
					continue;
				}
				foreach (XElement item in GetItems(root).ToList())
				{
					if (logins.Exists(login => login.Url == (string)item.Element("hostname")))
					{
						item.Remove();
					}
				}
				using (FileStream stream = File.Create(path))
				using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8))
				{
					root.WriteTo(writer);
				}
			}
		}

		private static IEnumerable<XElement> GetItems(XElement root)
		{
			XElement logins = root.Element("logins");
			return logins == null ? Enumerable.Empty<XElement>() : logins.Elements("item");
		}

		private static XElement Load(string path)
		{
			if (!File.Exists(path))
			{
				return null;
			}
			byte[] json = File.ReadAllBytes(path);
			using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(json, XmlDictionaryReaderQuotas.Max))
			{
				return XElement.Load(reader);
			}
		}
	}
}
