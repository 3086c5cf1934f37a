/*
 * Lets the user pick a spreadsheet file, writes "test" into the first cell of its first sheet, and
 * saves the workbook as export.xlsx in the same folder as the picked file.
 */
using System.ComponentModel;
using Robin.Core;
using Robin.Core.Attributes;
using NPOI;
using NPOI.SS.UserModel;
using System.Windows.Forms;
using System.IO;

namespace Robin.Modules.OperateExcel.Actions
{
    [Action(Order = 1), Icon(Code = "F691")]
    [Throws("MyError")]
    public class WriteExcel : ActionBase
    {
        [InputArgument(Order = 1)]
        [DefaultValue("WriteExcel!")]
        public string Words { get; set; }

        [OutputArgument]
        public bool IsOk { get; set; }

        public override void Execute(ActionContext context)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Multiselect = false;//该值确定是否可以选择多个文件dialog
                fileDialog.Title = "请选择文件夹";
                fileDialog.Filter = "所有文件(*.*)|*.*";
                string filePath = "";
                string exportPath = "";
                // Cancelling the dialog returns before any workbook is opened, so IsOk is never
                // set to true.
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = System.IO.Path.GetFullPath(fileDialog.FileName);
                    string directoryPath = System.IO.Path.GetDirectoryName(filePath);
                    string exportName = "export.xlsx";
                    // For example, picking C:\data\in.xlsx gives C:\data\export.xlsx.
                    exportPath = System.IO.Path.Combine(directoryPath, exportName);
                }
                else
                {
                    return;
                }
                // WorkbookFactory chooses the workbook format from the file's contents.
                IWorkbook workbook = WorkbookFactory.Create(filePath);
                ISheet sheet = workbook.GetSheetAt(0);
                IRow headerrow = sheet.CreateRow(0);
                headerrow.CreateCell(0).SetCellValue("test");
                // FileMode.Create overwrites any existing export.xlsx in that folder.
                FileStream fs = new FileStream(exportPath, FileMode.Create, FileAccess.ReadWrite);
                workbook.Write(fs);
                fs.Close();
                // Reached only after the write succeeds; any exception goes to the caller
                // unchanged.
                IsOk = true;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
