/*
 * Three disposable handles each own one raw pointer to a native object. The pointer is set once by
 * the constructor and exposed through GetInstance so the wrapper classes can pass it to native
 * calls. Dispose(true) frees the native object and sets the pointer to null, while Dispose(false)
 * does nothing, so the native memory is freed only through an explicit Dispose.
 */
using System;

public class ChargeFieldHandle : IDisposable
{
    private unsafe Computational.ChargeField* instance_;

    unsafe public ChargeFieldHandle(Computational.ChargeField* instance)
    {
        instance_ = instance;
    }

    #region Methods

    unsafe private void DestroyInstance()
    {
        // The pointer is set to null after deletion, so GetInstance returns null from then on.
        NativeMethods.Delete(instance_);
        instance_ = null;
    }

    unsafe public Computational.ChargeField* GetInstance()
    {
        return instance_;
    }

    protected virtual void Dispose(bool disposing)
    {
        // The native object is released only on the explicit Dispose path.
        if (disposing)
        {
            DestroyInstance();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion
}

public class ComputationalApiHandle : IDisposable
{
    private unsafe Computational.ComputationalAPI* instance_;

    unsafe public ComputationalApiHandle(Computational.ComputationalAPI* instance)
    {
        instance_ = instance;
    }

    #region Methods

    unsafe private void DestroyInstance()
    {
        // The null check turns a second Dispose into a no-op. The native destructor call has to
        // run before Delete frees the memory that it works on.
        if (instance_ != null)
        {
            NativeMethods.ComputationalAPIDestructor(instance_);
            NativeMethods.Delete(instance_);
            instance_ = null;
        }
    }

    unsafe public Computational.ComputationalAPI* GetInstance()
    {
        return instance_;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            DestroyInstance();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion
}

public class ProjectedFieldsHandle : IDisposable
{
    private unsafe Computational.ProjectedChargeFields* instance_;

    unsafe public ProjectedFieldsHandle(Computational.ProjectedChargeFields* instance)
    {
        instance_ = instance;
    }

    #region Methods

    unsafe private void DestroyInstance()
    {
        // The pointer is set to null after deletion, so wrapper calls made afterwards pass null to
        // the native side.
        NativeMethods.Delete(instance_);
        instance_ = null;
    }

    unsafe public Computational.ProjectedChargeFields* GetInstance()
    {
        return instance_;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            DestroyInstance();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion
}
