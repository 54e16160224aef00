namespace Dalmevio.Development.Translator.DbTranslatorShared.Consts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// СТАТУС ПЕРЕВОДА
    /// </summary>
    [DataContract]
    public enum DbTranslatorStatus
    {
        /// <summary>
        /// ПУСТОЙ ПЕРЕВОД
        /// </summary>
        [EnumMember]
        DB_TRANSLATOR_STATUS_TEMP,

        /// <summary>
        /// ПЕРЕВЕДЕННЕННЫЙ ВАРИАНТ
        /// </summary>
        [EnumMember]
        DB_TRANSLATOR_STATUS_TRANSLATED,

        /// <summary>
        /// ПОДТВЕРЖДЕННЫЙ ВАРИАНТ
        /// </summary>
        [EnumMember]
        DB_TRANSLATOR_STATUS_COMMITED,
    }
}
