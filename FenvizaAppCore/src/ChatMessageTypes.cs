namespace Fenviza.AppCore
{
    /// <summary>
    /// Kind of a support dialog entry as the server types it: "system_form", "client_form",
    /// "system_message"; anything else is the client's message.
    /// </summary>
    public enum ChatMessageTypes
    {
        SystemForm,
        ClientForm,
        SystemMessage,
        ClientMessage
    }
}
