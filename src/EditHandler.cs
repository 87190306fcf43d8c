/// <summary>
/// Signature for handlers that receive an EditEventArgs along with its sender.
/// </summary>
public delegate void EditHandler(object sender, EditEventArgs e);
