using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The logins a browser has saved. Found logins start ticked, except those the user unticked
	/// since the last reset; Clean removes the ticked ones from the browser.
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
			List<Login> unticked = Logins.FindAll(login => !login.Checked);
			Logins.Clear();
			Logins.AddRange(Read());
			foreach (Login login in Logins)
			{
				login.Checked = !unticked.Contains(login);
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
