namespace MultiLang
{
    /// <summary>
    /// The user interface's texts by number. Each caller passes its English text with the id;
    /// the text is what is shown. Language changes are broadcast through MlRuntime.
    /// </summary>
    public static class ml
    {
        public static string ml_string(int id, string text)
        {
            return text;
        }
    }
}
