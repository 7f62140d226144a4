namespace Focus.FAP.Interfaces.Models
{
    /// <summary>An organisation test user the tax authority's sandbox creates (names as its service returns them).</summary>
    public class HmrcTestUser
    {
        public string userId { get; set; }

        public string password { get; set; }

        public string userFullName { get; set; }

        public string emailAddress { get; set; }

        public string vrn { get; set; }
    }
}
