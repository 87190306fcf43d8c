using System;

namespace Util.Browser
{
	/// <summary>
	/// A login saved by a browser. Two logins are equal when browser, url and user name match.
	/// </summary>
	public class Login
	{
		public DateTime DateTimeCreated { get; set; }

		public string UserName { get; set; }

		public string Password { get; set; }

		public string Url { get; set; }

		public Browsers Browser { get; set; }

		public bool Checked { get; set; }

		public override bool Equals(object obj)
		{
			Login other = obj as Login;
			if (other == null)
			{
				return false;
			}
			return Browser == other.Browser && string.Equals(Url, other.Url) && string.Equals(UserName, other.UserName);
		}

		public override int GetHashCode()
		{
			int hash = (int)Browser;
			hash = hash * 31 + (Url == null ? 0 : Url.GetHashCode());
			hash = hash * 31 + (UserName == null ? 0 : UserName.GetHashCode());
			return hash;
		}

		public override string ToString()
		{
			return Browser + " " + Url + " " + UserName;
		}
	}
}
