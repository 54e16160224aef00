/*
 * Carries one translator's comment on a translation: the translator id, the key of the translated
 * text, the culture and the comment text. Each property reads or writes its private field with no
 * validation, so the class works as a plain data holder. A fresh instance has id 0 and null
 * strings.
 */
namespace Dalmevio.Development.Translator.DbTranslatorShared.Data
{
    using System.Runtime.Serialization;

    // КОММЕНТАРИИ/ПОЯСНЕНИЯ ПЕРЕВОДЧИКОВ
    public class TranslatorCommentData
    {
        // ID ТРАНСЛЯТОРА
        private int translatorId;

        // ВАРИАНТ ПЕРЕВОДА
        private string translateKey;

        // КУЛЬТУРА ПЕРЕВОДА
        private string translateCulture;

        // ТЕКСТ ПОЯСНЕНИЯ
        private string translatorComment;

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ Id ТРАНСЛЯТОРА
        /// </summary>
        [DataMember]
        public int TranslatorId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns 0 until it is assigned.
                return translatorId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The id is stored as given, and 0, the default, gets no special handling here.
                translatorId = value;
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ КЛЮЧ ТЕКСТА ПЕРЕВОДА
        /// </summary>
        [DataMember]
        public string Key
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return translateKey;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Any string is kept, including null or empty, and the key is not checked against
                // existing translations.
                translateKey = value;
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ КУЛЬТУРУ ПЕРЕВОДА
        /// </summary>
        [DataMember]
        public string Culture
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return translateCulture;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The culture is kept as free text with no parsing or case normalization, so
                // "en-US" and "en-us" stay distinct values.
                translateCulture = value;
            }
        }

        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ КОММЕНТАРИИ ТРАНСЛЯТОРА
        /// </summary>
        [DataMember]
        public string TranslatorComment
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return translatorComment;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The comment text is stored whole, with no length limit or trimming.
                translatorComment = value;
            }
        }
    }
}
