/*
 * Signature for handlers that receive a list's ItemChangedEventArgs notifications.
 */
namespace DalleTec.UI.ListView
{
    public delegate void ItemChangedHandler(object sender, ItemChangedEventArgs e);
}
