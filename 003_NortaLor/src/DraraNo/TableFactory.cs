namespace DraraNo {
    using NortaLor.Interfaces;

    /// <summary>
    /// Provides the means to get an instance of the Table Controller.
    /// </summary>
    static class TableFactory
    {
        /// <summary>
        /// The instance.
        /// </summary>
        static TableController _instance;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <returns>ITableController.</returns>
        public static ITableController GetInstance()
        {
            // Set controller.
            return _instance ?? (_instance = new TableController());
        }
    }
}
