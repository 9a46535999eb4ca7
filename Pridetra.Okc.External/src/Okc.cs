/*
 * Declares a delegate type that takes one native pointer, table.
 */
namespace Pridetra.Okc.External
{
  using System;

  delegate void foo(IntPtr table);
}
