/*
 * Records a validation outcome, a pass flag plus an array of error messages, both set once in the
 * constructor, and renders it as text, where ToString returns a fixed pass message or a failure
 * heading followed by each error on its own line.
 */
using System.Text;

namespace PribeRa.Common.Validate
{
    public class ValidateResult
    {
        private bool _IsValidated;
        /// <summary>
        /// 是否通过验证
        /// </summary>
        public bool IsValidated
        {
            get { return _IsValidated; }
        }

        private string[] _ErrorMessage;
        /// <summary>
        /// 错误信息数组
        /// </summary>
        public string[] ErrorMessage
        {
            get { return _ErrorMessage; }
        }
        public ValidateResult(bool isValidated, string[] errorMessage)
        {
            _IsValidated = isValidated;
            _ErrorMessage = errorMessage;
        }

        public override string ToString()
        {
            // When validation passed, the error array is ignored entirely.
            if (_IsValidated) return "验证通过";
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("验证失败：");
                // An empty error array leaves only the heading line in the output.
                foreach (string error in _ErrorMessage)
                {
                    sb.AppendLine(error);
                }
                return sb.ToString();
            }
        }
    }
}
