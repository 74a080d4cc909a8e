/*
 * Measures how long a scope takes. Construction records the caller's file, line and method and
 * starts a stopwatch; Stop logs that location with the elapsed milliseconds.
 */
using System.Diagnostics;
using UnityEngine;

public class Tracer
{
  #region 成员


  string info;
  Stopwatch watch = new Stopwatch();
  /// <summary>
  /// Frame 2 skips GetStack and this constructor, landing on the code that created the Tracer.
  /// </summary>
  int level = 2;
  #endregion

  #region 构造和析构

  public Tracer()
  {
	info = GetStack(level);
	watch.Start();
  }

  ~Tracer()
  {
	Stop();
  }

  #endregion

  #region 接口

  public void Stop()
  {
	// The IsRunning check makes Stop log only once, so the finalizer adds nothing after an
	// explicit call.
	if (watch.IsRunning)
	{
	  watch.Stop();
	  UnityEngine.Debug.Log(info + ":Time=" + watch.ElapsedMilliseconds);
	}
  }

  #endregion

  #region 内部实现

  public static string GetStack(int level)
  {
	StackTrace trace = new StackTrace(true);
	string filename = trace.GetFrame(level).GetFileName();
	int filelinenumber = trace.GetFrame(level).GetFileLineNumber();
	string methodname = trace.GetFrame(level).GetMethod().Name;
	// Formats the frame as file(line)->method(), e.g. Foo.cs(42)->Bar().
	return filename + "(" + filelinenumber + ")->" + methodname + "()";
  }

  #endregion

}
