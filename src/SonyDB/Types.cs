namespace SonyDB
{
    /// <summary>
    /// Тип записей фрейма; значение - код, который DATFrame пишет в байты 6-7 заголовка фрейма
    /// </summary>
    public enum DataType
    {
        NONE = 0,
        WORD = 2,
        ByteArr4000 = 8,
        ByteArr90 = 0x90,
        ByteArr290 = 0x290
    }

    /// <summary>
    /// Идентификатор фрейма, пишется в файл как 4 ASCII символа
    /// </summary>
    public enum FrameTypeID
    {
        NONE,
        TPLB,
        GPLB,
        GPFB,
        CNFB
    }

    /// <summary>
    /// Идентификатор DAT файла, первые 4 ASCII символа файла
    /// </summary>
    public enum DATFileTypeID
    {
        TREE,
        GPIF,
        CNIF
    }
}
