using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Dorlevel.Common.Templates
{
    /// <summary>
    /// Ön işlenmiş (runtime) T4 şablonlarının temel sınıfı: çıktı tamponu, girinti, hatalar, oturum (Session) parametreleri
    /// </summary>
    public abstract class BaseTemplate
    {
        private StringBuilder generationEnvironmentField;
        private CompilerErrorCollection errorsField;
        private List<int> indentLengthsField;
        private string currentIndentField = string.Empty;
        private bool endsWithNewline;
        private IDictionary<string, object> sessionField;
        private readonly ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();

        /// <summary>
        /// Şablon çıktısını üretir
        /// </summary>
        public abstract string TransformText();

        /// <summary>
        /// Şablon parametrelerini Session'dan okur (türetilen şablonlar genişletir)
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Şablon parametreleri (ör. "ParamList")
        /// </summary>
        public virtual IDictionary<string, object> Session
        {
            get { return sessionField; }
            set { sessionField = value; }
        }

        protected StringBuilder GenerationEnvironment
        {
            get
            {
                if (generationEnvironmentField == null)
                    generationEnvironmentField = new StringBuilder();
                return generationEnvironmentField;
            }
            set { generationEnvironmentField = value; }
        }

        public CompilerErrorCollection Errors
        {
            get
            {
                if (errorsField == null)
                    errorsField = new CompilerErrorCollection();
                return errorsField;
            }
        }

        private List<int> IndentLengths
        {
            get
            {
                if (indentLengthsField == null)
                    indentLengthsField = new List<int>();
                return indentLengthsField;
            }
        }

        public string CurrentIndent
        {
            get { return currentIndentField; }
        }

        public ToStringInstanceHelper ToStringHelper
        {
            get { return toStringHelperField; }
        }

        #region Transform-time helpers

        /// <summary>
        /// Metni çıktıya ekler; yeni satırların başına geçerli girintiyi koyar
        /// </summary>
        public void Write(string textToAppend)
        {
            if (string.IsNullOrEmpty(textToAppend))
                return;

            if (GenerationEnvironment.Length == 0 || endsWithNewline)
            {
                GenerationEnvironment.Append(currentIndentField);
                endsWithNewline = false;
            }

            if (textToAppend.EndsWith(Environment.NewLine, StringComparison.CurrentCulture))
                endsWithNewline = true;

            if (currentIndentField.Length == 0)
            {
                GenerationEnvironment.Append(textToAppend);
                return;
            }

            textToAppend = textToAppend.Replace(Environment.NewLine, Environment.NewLine + currentIndentField);
            if (endsWithNewline)
                GenerationEnvironment.Append(textToAppend, 0, textToAppend.Length - currentIndentField.Length);
            else
                GenerationEnvironment.Append(textToAppend);
        }

        public void WriteLine(string textToAppend)
        {
            Write(textToAppend);
            GenerationEnvironment.AppendLine();
            endsWithNewline = true;
        }

        public void Write(string format, params object[] args)
        {
            Write(string.Format(CultureInfo.CurrentCulture, format, args));
        }

        public void WriteLine(string format, params object[] args)
        {
            WriteLine(string.Format(CultureInfo.CurrentCulture, format, args));
        }

        public void Error(string message)
        {
            Errors.Add(new CompilerError { ErrorText = message });
        }

        public void Warning(string message)
        {
            Errors.Add(new CompilerError { ErrorText = message, IsWarning = true });
        }

        public void PushIndent(string indent)
        {
            if (indent == null)
                throw new ArgumentNullException("indent");
            currentIndentField = currentIndentField + indent;
            IndentLengths.Add(indent.Length);
        }

        public string PopIndent()
        {
            string returnValue = string.Empty;
            if (IndentLengths.Count > 0)
            {
                int indentLength = IndentLengths[IndentLengths.Count - 1];
                IndentLengths.RemoveAt(IndentLengths.Count - 1);
                if (indentLength > 0)
                {
                    returnValue = currentIndentField.Substring(currentIndentField.Length - indentLength);
                    currentIndentField = currentIndentField.Remove(currentIndentField.Length - indentLength);
                }
            }
            return returnValue;
        }

        public void ClearIndent()
        {
            IndentLengths.Clear();
            currentIndentField = string.Empty;
        }

        /// <summary>
        /// Değeri üretilen kodda bir "..." dizgesinin içine konacak biçime çevirir (\, " ve satır sonları kaçırılır)
        /// </summary>
        protected static string EscapeLiteral(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n")
                .Replace("\u0085", "\\u0085").Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029");
        }

        #endregion

        /// <summary>
        /// Değerleri şablonun kültürüyle metne çevirir
        /// </summary>
        public class ToStringInstanceHelper
        {
            private IFormatProvider formatProviderField = CultureInfo.InvariantCulture;

            public IFormatProvider FormatProvider
            {
                get { return formatProviderField; }
                set
                {
                    if (value != null)
                        formatProviderField = value;
                }
            }

            public string ToStringWithCulture(object objectToConvert)
            {
                if (objectToConvert == null)
                    return string.Empty;

                var convertible = objectToConvert as IConvertible;
                if (convertible != null)
                    return convertible.ToString(formatProviderField);

                var formattable = objectToConvert as IFormattable;
                if (formattable != null)
                    return formattable.ToString(null, formatProviderField);

                return objectToConvert.ToString();
            }
        }
    }
}
