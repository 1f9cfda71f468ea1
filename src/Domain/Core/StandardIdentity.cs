namespace Indigo.Sinapsis.Core.Domain.Core
{
    // The signed-in user and role types that the purchase order page names; the site has no sign-in
    // (the Membership:Role setting stands in for it), so they hold nothing.
    public class StandardIdentityRole<TKey> { }

    public class StandardIdentityUser<TKey> { }
}
