/*
 * Contract for models that record validation errors per property and link to a parent.
 */
namespace Dorrerix.Mvvm
{
    public interface IValidationSupport
    {
        IValidationSupport ParentValidation { get; set; }
        void SetParentModelBase(IValidationSupport parent);
        void AddError(string propertyName, string error);
        void RemoveError(string propertyName, string error);
    }
}
