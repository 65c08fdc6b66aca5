namespace CASE
{
    /// <summary>
    /// Captions of the program's message boxes.
    /// </summary>
    public static class MessageCaptions
    {
        public const string msgCaption = "CASE";
    }
}
