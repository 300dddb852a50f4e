/*
 * Reads one numbered line from a text file and rotates and merges PDFs in a folder. PdfRotate goes
 * through the folder's PDF files whose full path contains ')'. It adds an angle to each page's
 * rotation and writes the result back under the same name. It then passes the same file list to
 * MergePdfFiles, which copies those files' pages in list order into one new PDF in that folder,
 * named from the current time.
 */
using iTextSharp.text.pdf;
using iTextSharp.text;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DataAnalysis.Tool
{
    /// <summary>
    /// 檔案讀寫的工具
    /// </summary>
    public class FileOperateTool
    {
        // 讀取檔案的工具
        public static string FileReadLine(string FileFullPath, int LineNumber)
        {
            string str = "";

            int i = 1;
            using (StreamReader sr = new StreamReader(FileFullPath))
            {
                while ((str = sr.ReadLine()) != null)
                {
                    if (i == LineNumber)
                    {
                        break;
                    }
                    i++;
                }
            }
            return str;
        }

        // 旋轉並合併PDF
        public static void PdfRotate(string FileFullPath, int RotateAngle)
        {
            // 依照路徑取得檔案
            string[] FileNames = System.IO.Directory.GetFiles(FileFullPath, "*.pdf");
            // 迴圈每一個檔案
            foreach (string fileName in FileNames)
            {
                // The check runs on the whole path, folder included, so a ')' in the folder name
                // lets every PDF through.
                if (fileName.IndexOf(')') < 0)
                {
                    continue;
                }

                String inpath = fileName; //輸入檔名
                //輸出檔名
                String outpath = Path.ChangeExtension(fileName, null) + "R.pdf";

                //讀取PDF檔
                PdfReader reader = new PdfReader(inpath);
                //取得頁數
                int len = reader.NumberOfPages;
                //迴圈更改每頁頁張
                for (int i = 1; i <= len; i++)
                {
                    PdfDictionary pageDict = reader.GetPageN(i);
                    // A missing Rotate entry takes RotateAngle as given. An existing one is summed
                    // and reduced modulo 360.
                    PdfNumber rotate = pageDict.GetAsNumber(PdfName.Rotate);
                    if (rotate == null)
                    {
                        pageDict.Put(PdfName.Rotate,
                            new PdfNumber(RotateAngle));
                    }
                    else
                    {
                        // Example: an existing 270 plus 180 gives 450 % 360 = 90.
                        int newAngle = (rotate.IntValue + RotateAngle) % 360;
                        pageDict.Put(PdfName.Rotate,
                            new PdfNumber(newAngle));
                    }
                }
                // 輸出旋轉後文檔
                Stream stream = new FileStream(outpath, FileMode.Create);
                // Closing the stamper writes the changed page dictionaries to outpath. The reader
                // is closed afterwards so the input file can be deleted.
                PdfStamper stamper = new PdfStamper(reader, stream); //讀取輸入檔案
                stamper.Close();
                reader.Close();

                // The rotated copy replaces the original under its name. After the move outpath is
                // gone, so the later delete finds nothing.
                File.Delete(inpath);
                // 休眠一下
                System.Threading.Thread.Sleep(200);
                System.IO.File.Move(outpath, inpath);
                System.IO.File.Delete(outpath);
            }

            // The merge reuses the original names, which now hold the rotated content.
            MergePdfFiles(FileNames, FileFullPath + "\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "Merged_PDF_Files.pdf");


        }

        /// <summary>
        /// Merges multiple PDF files into one PDF file.
        /// </summary>
        /// <param name="inputFiles">List of input file paths</param>
        /// <param name="outputFilePath">Output merged PDF file path</param>
        public static void MergePdfFiles(string[] inputFiles, string outputFilePath)
        {
            // A document with no page cannot be closed, so with nothing to merge no file is made.
            if (!Array.Exists(inputFiles, file => file.IndexOf(')') >= 0 && File.Exists(file)))
            {
                // This mirrors the per-file filter below, so an output file is only created when
                // at least one file would be copied.
                return;
            }
            // FileMode.Create overwrites any earlier file at outputFilePath.
            using (FileStream fileStream = new FileStream(outputFilePath, FileMode.Create))
            {
                Document document = new Document();
                PdfCopy pdfCopy = new PdfCopy(document, fileStream);

                document.Open();

                foreach (string file in inputFiles)
                {
                    if (file.IndexOf(')') < 0)
                    {
                        continue;
                    }

                    if (!File.Exists(file))
                    {
                        continue;
                    }

                    PdfReader reader = null;
                    try
                    {
                        reader = new PdfReader(file);
                        // PDF page numbers start at 1 here, so the loop runs from 1 through
                        // NumberOfPages inclusive.
                        for (int i = 1; i <= reader.NumberOfPages; i++)
                        {
                            PdfImportedPage page = pdfCopy.GetImportedPage(reader, i);
                            pdfCopy.AddPage(page);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A file that fails is reported and skipped, and the merge continues with
                        // the next one.
                        MessageBox.Show($"Error merging file {file}: {ex.Message}");
                    }
                    finally
                    {
                        reader?.Close();
                    }
                }

                // Closing the document finishes the merged PDF before the stream is disposed.
                document.Close();
            }
        }

    }
}
