namespace ConfigEditor
{
    /// <summary>
    /// The way of creating job ticket: either by selecting default one of creating a new one,
    /// </summary>
    public enum Ticket_acsess_action
    {
        /// <summary>
        /// creating a new one ticket
        /// </summary>
        ticket_acsess_action_create_new,
        /// <summary>
		/// selecting default one
        /// </summary>
        ticket_acsess_action_select_default
    }
}
