/*
 * Lists dialog results, numbered from zero in order: mrCancel 0 through mrCancelConfirm 5.
 */
namespace ATV71FactorySettings
{
    public enum ModalResult
    {
        mrCancel, 
        mrOk, 
        mrHelp, 
        mrNone, 
        mrError, 
        mrCancelConfirm
    }
}
