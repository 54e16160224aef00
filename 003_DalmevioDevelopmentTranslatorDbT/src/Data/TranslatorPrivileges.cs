/*
 * Holds one translator's privileges per culture in a dictionary that maps a culture string to a
 * DbTranslatorPrivileges bit mask. For serialization the dictionary is exposed through
 * PrivilegesList: its getter copies the dictionary into a list of pairs, and its setter rebuilds
 * the dictionary from such a list. The Can* methods return false for a culture with no entry and
 * otherwise return the matching flag of its mask. GetMinTranslationStatusByPrivilege combines
 * CanEdit and CanCommit to pick a status.
 */
namespace Dalmevio.Development.Translator.DbTranslatorShared.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using DbTranslatorConsts = Dalmevio.Development.Translator.DbTranslatorShared.Consts.DbTranslatorStatus;
    using DbTranslatorPrivileges = Dalmevio.Development.Translator.DbTranslatorShared.Consts.DbTranslatorPrivileges;

    /// <summary>
    /// КЛАССА ПРИВИЛЕГИЙ ТРАНЗЛЯТОРА
    /// </summary>
    [DataContract]
    public class TranslatorPrivileges
    {
        // ID ТРАНСЛЯТОРА
        private int translatorId;

        /// <summary>
        /// СЛОВАРЬ ПРИВИЛЕГИЙ
        /// </summary>
        private Dictionary<string, DbTranslatorPrivileges> privileges;

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ ID ТРАНСЛЯТОРА
        /// </summary>
        [DataMember]
        public int TranslatorId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return translatorId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                translatorId = value;
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ СПИСОК ПРИВИЛЕГИЙ ТРАНСЛЯТОРА
        /// </summary>
        [DataMember]
        public List<KeyValuePair<string, DbTranslatorPrivileges>> PrivilegesList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns a new list on each call, so adding to or removing from it leaves the
                // dictionary unchanged. The pair values are the same DbTranslatorPrivileges
                // objects, so changes to their masks do show through.
                return Privileges.ToList();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The field can be null when the object was created without running a constructor,
                // as DataContractSerializer does when deserializing, so the dictionary is created
                // here before use.
                if (privileges == null)
                {
                    privileges = new Dictionary<string, DbTranslatorPrivileges>();
                }

                // Assignment replaces the entries instead of merging them: setting a list with
                // cultures A and B over an existing C leaves only A and B.
                privileges.Clear();

                // A null list leaves the dictionary empty.
                if (value != null)
                {
                    foreach (KeyValuePair<string, DbTranslatorPrivileges> keyValuePair in value)
                    {
                        // Dictionary.Add throws on a null key or on a culture that appears twice
                        // in the list, and entries added before the failing pair stay in the
                        // dictionary.
                        privileges.Add(keyValuePair.Key, keyValuePair.Value);
                    }
                }
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ СЛОВАРЬ ПРИВИЛЕГИЙ ТРАНСЛЯТОРА
        /// </summary>
        public Dictionary<string, DbTranslatorPrivileges> Privileges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return this.privileges; } }

        /// <summary>
        /// КОНСТРУКТОР ПО УМОЛЧАНИЮ
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TranslatorPrivileges()
        {
            this.privileges = new Dictionary<string, DbTranslatorPrivileges>();
        }

        /// <summary>
        /// КОНСТРУКТОР ПО ЗАДАННЫМ ПАРАМЕТРАМ
        /// </summary>
        /// <param name="translatorId">ИДЕНТИФИКАТОР ТРАНСЛЯТОРА</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TranslatorPrivileges(int translatorId)
        {
            this.privileges = new Dictionary<string, DbTranslatorPrivileges>();
            this.TranslatorId = translatorId;
        }

        /// <summary>
        /// МОЖЕТ ЛИ ТРАНСЛЯТОР ЧИТАТЬ ИЗ ЭТОЙ КУЛЬТУРЫ
        /// </summary>
        /// <param name="culture">КУЛЬТУРА</param>
        /// <returns>ТРАНСЛЯТОР МОЖЕТ ЧИТАТЬ/ТРАНСЛЯТОР НЕ МОЖЕТ ЧИТАТЬ</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CanRead(string culture)
        {
            // The lookup uses the dictionary's default string comparer, so culture names match
            // case-sensitively, and a null culture makes ContainsKey throw ArgumentNullException.
            if (Privileges.ContainsKey(culture) == false)
            {
                return false;
            }

            // Reads bit 0x01 of the stored mask: mask 0x03 gives true and 0x02 gives false.
            return Privileges[culture].CanRead;
        }

        /// <summary>
        /// МОЖЕТ ЛИ ТРАНСЛЯТОР РАБОТАТЬ С ЭТОЙ КУЛЬТУРОЙ
        /// </summary>
        /// <param name="culture">КУЛЬТУРА</param>
        /// <returns>ТРАНСЛЯТОР МОЖЕТ РАБОТАТЬ/ТРАНСЛЯТОР НЕ МОЖЕТ РАБОТАТЬ</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CanEdit(string culture)
        {
            if (Privileges.ContainsKey(culture) == false)
            {
                return false;
            }

            // Reads bit 0x02, so a read-only mask of 0x01 gives false even though the culture has
            // an entry.
            return Privileges[culture].CanEdit;
        }

        /// <summary>
        /// МОЖЕТ ЛИ ТРАНСЛЯТОР ПОДТВЕРЖДАТЬ ПЕРЕВОД В ЭТОЙ КУЛЬТУРЕ
        /// </summary>
        /// <param name="culture">КУЛЬТУРА</param>
        /// <returns>ТРАНСЛЯТОР МОЖЕТ ПОДТВЕРЖДАТЬ/ТРАНСЛЯТОР НЕ МОЖЕТ ПОДТВЕРЖДАТЬ</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CanCommit(string culture)
        {
            if (Privileges.ContainsKey(culture) == false)
            {
                return false;
            }

            // Reads bit 0x04, and because the flags are independent, mask 0x04 allows commit
            // without read or edit.
            return Privileges[culture].CanCommit;
        }

        /// <summary>
        /// ЯВЛЯЕТСЯ ЛИ ТРАНСЛЯТОР АДМИНИСТРАТОРОМ ЭТОЙ КУЛЬТУРЫ
        /// </summary>
        /// <param name="culture">КУЛЬТУРА</param>
        /// <returns>ЯВЛЯЕТСЯ АДМИНИСТРАТОРОМ/НЕ ЯВЛЯЕТСЯ АДМИНИСТРАТОРОМ</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CanManage(string culture)
        {
            if (Privileges.ContainsKey(culture) == false)
            {
                return false;
            }

            // Reads bit 0x08. As with the other checks, a missing culture returns false before the
            // dictionary is indexed.
            return Privileges[culture].CanManage;
        }

        /// <summary>
        /// ПОЛУЧИТЬ МИНИМАЛЬНЫЙ СТАТУС ПЕРЕВОДА
        /// </summary>
        /// <param name="culture">КУЛЬТУРА</param>
        /// <returns>МИНИМАЛЬНЫЙ СТАТУС ПЕРЕВОДА</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbTranslatorConsts GetMinTranslationStatusByPrivilege(string culture)
        {
            // Edit is checked before commit, so mask 0x06 (edit and commit) returns TEMP. The enum
            // members are declared TEMP, TRANSLATED, COMMITED, which gives them the values 0, 1
            // and 2.
            if (this.CanEdit(culture))
            {
                return DbTranslatorConsts.DB_TRANSLATOR_STATUS_TEMP;
            }
            else if (this.CanCommit(culture))
            {
                // Reached only when commit is set without edit, for example mask 0x04 or 0x0C.
                return DbTranslatorConsts.DB_TRANSLATOR_STATUS_TRANSLATED;
            }
            else
            {
                // Also covers a culture with no entry, and masks with only read or manage bits
                // such as 0x01 or 0x08.
                return DbTranslatorConsts.DB_TRANSLATOR_STATUS_COMMITED;
            }
        }
    }
}
