/// <summary>
/// The trial notice's kinds: each names the premium feature the notice offers.
/// </summary>
public sealed partial class PopTrial
{
    public enum TrialNoticeKind
    {
        ProtectLoginCredentials,
        DeleteProfiles,
        AutoDeleteBrowsingActivity,
        ChatRecords,
        DeleteTrackingCookies,
        DeleteActivityTrace
    }
}
