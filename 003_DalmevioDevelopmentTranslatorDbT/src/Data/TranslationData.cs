/*
 * Holds one translation entry for transfer: a key, its translated value, a status and an integer
 * change id. Each of the four DataMember properties reads or writes its own private field with no
 * checks, so serialization goes through the properties. A new instance starts with a null key and
 * value, status DB_TRANSLATOR_STATUS_TEMP (the first enum member, value 0) and change id 0.
 */
namespace Dalmevio.Development.Translator.DbTranslatorShared.Data {
    using System.Runtime.Serialization;
    using DbTranslatorConsts = Dalmevio.Development.Translator.DbTranslatorShared.Consts.DbTranslatorStatus;

    /// <summary>
    /// ТРАНСФЕРНАЯ КЛАССА ДЛЯ ПЕРЕДАЧИ ПЕРЕВОДОВ
    /// </summary>
    [DataContract]
    public class TranslationData
    {
        //
        //  КЛЮЧЕВОЕ СЛОВО
        //
        private string translationKey;

        //
        //  ЗНАЧЕНИЕ
        //
        private string translationValue;

        //
        //  СТАТУС ПЕРЕВОДА
        //
        private DbTranslatorConsts translationStatus;

        //
        //  ID ВЕРСИИ
        //
        private int translationChange;

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ КЛЮЧ
        /// </summary>
        [DataMember]
        public string Key
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the stored key as it is, which is null until it is assigned.
                return translationKey;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // There is no trimming or null check, so any string is stored, including null or
                // empty.
                translationKey = value;
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ ЗНАЧЕНИЕ
        /// </summary>
        [DataMember]
        public string Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return translationValue;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The value is stored on its own, and nothing here ties a value to a particular
                // status.
                translationValue = value;
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ СТАТУС ПЕРЕВОДА
        /// </summary>
        [DataMember]
        public DbTranslatorConsts Status
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return translationStatus;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Any DbTranslatorStatus value is accepted, including an integer cast outside the
                // three named members, because the setter does not validate.
                translationStatus = value;
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ ID ВЕРСИИ
        /// </summary>
        [DataMember]
        public int ChangeId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return translationChange;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The id is stored as given, and zero, negative or repeated ids are not rejected
                // here.
                translationChange = value;
            }
        }
    }
}
