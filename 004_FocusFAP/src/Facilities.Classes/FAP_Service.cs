namespace Facilities.Classes
{
    /// <summary>
    /// Client of the maker's online service that the sign-in page is given for cloud sign-in.
    /// The service is outside this build and can't be reached here; the page only holds it.
    /// </summary>
    public class FAP_Service
    {
    }
}
