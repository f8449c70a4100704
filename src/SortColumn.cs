namespace RememberTheWords
{
    /// <summary>
    /// Колонка, по которой сортируется список слов
    /// </summary>
    enum SortColumn
    {
        Original,
        Translation,
        Transcription,
        Stats
    }
}
