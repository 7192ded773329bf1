/*
 * Declares a contract for objects that check themselves, returning a ValidateResult.
 */
namespace PribeRa.Common.Validate
{
    public interface IValidatable
    {
        ValidateResult Validate();
    }
}
