/*
 * Runs one WriteExcel action with a newly created ActionContext, then prints the action's IsOk
 * value to the console.
 */
using System;
using Robin.Core;
using Robin.Modules.OperateExcel.Actions;

namespace Example
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            WriteExcel action = new WriteExcel();
            action.Execute(new ActionContext());
            Console.WriteLine("IsOk: " + action.IsOk);
        }
    }
}
