/*
 * Tests the page wrapper, the exception hierarchy and the validation text; the test class
 * validates itself, so a test can set its own errors.
 */
using System;
using PribeRa.Common.Query;
using PribeRa.Common.Validate;
using Xunit;

namespace PribeRa.Common.Tests
{
    public class CommonTests : IValidatable
    {
        /// <summary>
        /// An empty array means valid; a test replaces it to produce a failure.
        /// </summary>
        private string[] _Errors = { };

        public ValidateResult Validate()
        {
            return new ValidateResult(_Errors.Length == 0, _Errors);
        }

        [Fact]
        public void QueryResultKeepsPage()
        {
            string[] page = { "a", "b" };
            QueryResult<string> result = new QueryResult<string>(page, 5);
            Assert.Equal(page, result.ResultList);
            Assert.Equal(5, result.Total);
        }

        [Fact]
        public void InvalidDataIsCaught()
        {
            // ThrowsAny also accepts derived types, so this passes only if InvalidDataException
            // derives from ApplicationException.
            ApplicationException ex = Assert.ThrowsAny<ApplicationException>((Action)delegate { throw new InvalidDataException("bad"); });
            Assert.Equal("bad", ex.Message);
        }

        [Fact]
        public void ValidateResultText()
        {
            Assert.True(Validate().IsValidated);
            Assert.Equal("验证通过", Validate().ToString());

            _Errors = new string[] { "a", "b" };
            Assert.Equal(_Errors, Validate().ErrorMessage);
            // The trailing empty string shows the failure text ends with a newline after the last
            // message.
            Assert.Equal(string.Join(Environment.NewLine, "验证失败：", "a", "b", ""), Validate().ToString());
        }
    }
}
