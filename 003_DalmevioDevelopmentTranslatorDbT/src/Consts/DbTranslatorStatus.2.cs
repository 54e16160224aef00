/*
 * Three status codes with fixed integer values 0, 1 and 2.
 */
namespace Dalmevio.Development.Translator.DbTranslatorShared.Consts
{
    public enum DbTranslatorStatus
    {
        /// <summary>
        /// Being zero, this is the default value of an unassigned status.
        /// </summary>
        DB_TRANSLATOR_STATUS_TEMP       = 0,
        DB_TRANSLATOR_STATUS_TRANSLATED = 1,
        DB_TRANSLATOR_STATUS_COMMITED   = 2
    }
}
