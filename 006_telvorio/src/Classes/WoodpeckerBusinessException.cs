using QuabeRio;
using System;

namespace telvorio.Classes
{
  /// <summary>
  /// Business exception type for this application; every constructor only forwards its arguments to
  /// QuabeRioBusinessException.
  /// </summary>
  public class WoodpeckerBusinessException : QuabeRioBusinessException
  {
    public WoodpeckerBusinessException(string msg) : base(msg)
    {
    }

    public WoodpeckerBusinessException(string msg, Exception innerException) : base(msg, innerException)
    {
    }

    public WoodpeckerBusinessException(string msg, Exception innerException, ExceptionLevel exceptionLevel) : base(msg, innerException, exceptionLevel)
    {
    }

    public WoodpeckerBusinessException(string msg, ExceptionLevel exceptionLevel) : base(msg, exceptionLevel)
    {
    }
  }
}
