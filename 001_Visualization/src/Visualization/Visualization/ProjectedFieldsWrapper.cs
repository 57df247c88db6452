namespace ManagedWrappers
{
    public partial class ProjectedFieldsWrapper : ProjectedFieldsHandle
    {
        unsafe public void SetObservationPoint(double x, double y, double z)
        {
            NativeMethods.ProjectedChargeFieldsSetObservationPoint(GetInstance(), x, y, z);
        }
    }
}
