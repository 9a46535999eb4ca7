/*
 * Plain data holders for an update outcome: QUpdateResult groups a success flag, message,
 * exception and a list of QFile entries.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.UpdateModel
{
  public class QFile
  {
    public string Filename { get; set; }

    public string ErrorMessage { get; set; }

    public QFile()
    {

    }
  }

  public class QUpdateResult
  {
    public bool Successful { get; set; }

    public string Message { get; set; }

    /// <summary>
    /// The constructor leaves this null, so callers must assign it before adding files.
    /// </summary>
    public List<QFile> Files { get; set; }

    public Exception Exception { get; set; }

    public QUpdateResult()
    {

    }
  }
}
