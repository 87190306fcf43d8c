using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The logins a browser has saved. Found logins start ticked; Clean removes the ticked ones
	/// from the browser.
	/// </summary>
	public abstract class BrowserLoginScanner : Scanner
	{
		public List<Login> Logins { get; } = new List<Login>();

		/// <summary>The logins the browser keeps.</summary>
		protected abstract List<Login> Read();

		/// <summary>Deletes the given logins from the browser's stores.</summary>
		protected abstract void Delete(List<Login> logins);

		protected override int Find()
		{
			Logins.Clear();
			Logins.AddRange(Read());
			foreach (Login login in Logins)
			{
				login.Checked = true;
			}
			return Logins.Count;
		}

		protected override void Remove()
		{
			Delete(Logins.FindAll(login => login.Checked));
		}

		public override void Reset()
		{
			base.Reset();
			Logins.Clear();
		}
	}
}
