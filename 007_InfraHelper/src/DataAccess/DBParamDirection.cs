namespace Infra.Helper.DataAccess
{
    /// <summary>
    /// Direction of a procedure parameter; Input is the same as InParameter.
    /// </summary>
    public enum DBParamDirection
    {
        InParameter,
        OutParameter,
        Input = InParameter
    }
}
