namespace Infra.Helper.Business
{
    /// <summary>
    /// Validation by the type's default rule, or by a named rule.
    /// </summary>
    public interface IBusinessValidator<T>
    {
        ValidationResultRows Validate(T objBO);

        ValidationResultRows Validate(T objBO, string strRule);
    }
}
