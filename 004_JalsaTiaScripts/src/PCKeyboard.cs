/*
 * Runs an external configuration program through cmd on a background task, then invokes a stored
 * callback once the process exits. A coroutine on GameControl waits for the task to finish. The
 * callback sits in one static field, so a second call made before the first finishes replaces it,
 * and both coroutines then invoke the newer callback.
 */
using JalsaTia.Scripts;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using UnityEngine;

public static class PCKeyboard
{
    private static Action mCallback;
    public static void CallTobiiCalibration(Action callback)
    {
        PCKeyboard.mCallback = callback;
        VSingleton<GameControl>.Instance.UIStartCoroutine("",DoTobiiKeyboard());
    }

    private static System.Collections.IEnumerator DoTobiiKeyboard()
    {
        // 切换到指定目录并执行可执行文件
        string command = @"cd /d C:\Program Files\Tobii\Tobii EyeX && Tobii.Configuration.exe -C";
        // Task.Run keeps the blocking WaitForExit off the main thread, and the coroutine checks
        // the task once per frame.
        Task task = Task.Run(() => ExecuteCommand(command));
        yield return new WaitUntil(() => task.IsCompleted);
        
        mCallback?.Invoke();
    }

    /// <summary>
    /// 执行CMD命令
    /// </summary>
    /// <param name="command"></param>
    private static void ExecuteCommand(string command)
    {
        try
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "cmd";
            // /c makes cmd exit once the command line finishes, and && runs the program only if
            // the cd succeeded.
            psi.Arguments = "/c " + command; // 通过 /c 参数执行命令
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;

            using (Process process = Process.Start(psi))
            {
                // 等待程序执行完毕
                process.WaitForExit();
            }
        }
        catch (Exception e)
        {
            // A failure is only logged, and the task still completes, so the callback runs anyway.
            Logger.LogError("Error executing command: " + e.Message);
        }
    }
}
