/*
 * Renders pages of a PDF file to PNG files with Aspose.Pdf and hands the results to the UI.
 * GetImage and GetImages are thin public wrappers that each start a background task. That task
 * writes the PNG to disk. Unless cancellation was requested, it then posts a delegate through
 * BeginInvoke so that the control's UI thread reads the file back into an Image. Page numbers are
 * 1-based and map to list item index page - 1.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Aspose.Pdf;
using Telerik.WinControls.UI;
using Image = System.Drawing.Image;

namespace SOLLATRA.Desktop.UI
{
    public static class PdfPageImage
    {
        /// <summary>
        /// Leaves the document alone when its form type is already Standard; otherwise it rewinds
        /// the stream, sets the type to Standard and saves.
        /// </summary>
        public static void CheckFormType(Stream stream)
        {
            using (var document = new Document(stream))
            {
                if (document.Form.Type == Aspose.Pdf.InteractiveFeatures.Forms.FormType.Standard)
                    return;

                stream.Position = 0;
                document.Form.Type = Aspose.Pdf.InteractiveFeatures.Forms.FormType.Standard;
                document.Save();
            }
        }

        /// <summary>
        /// Renders one page; either target control may be null, and each non-null one receives the
        /// image.
        /// </summary>
        public static void GetImage(int page, int dpi, string tempPdfFileName, string outputPath, CancellationTokenSource cancellationTokenSource, RadListView listView = null, PictureBox pictureBox = null)
        {
            GenerateImage(page, dpi, tempPdfFileName, outputPath, cancellationTokenSource, listView, pictureBox);
        }

        /// <summary>
        /// Renders every page; outputPath must contain "%d", which is replaced by the page number
        /// for each file.
        /// </summary>
        public static void GetImages(RadListView listView, int dpi, string tempPdfFileName, string outputPath, CancellationTokenSource cancellationTokenSource)
        {
            GenerateImages(listView, dpi, tempPdfFileName, outputPath, cancellationTokenSource);
        }

        private static void GenerateImage(int page, int dpi, string tempPdfFileName, string outputPath, CancellationTokenSource cancellationTokenSource, RadListView listView, PictureBox pictureBox)
        {
            Action action = () =>
            {
                try
                {
                    // Open document
                    using (var document = new Document(tempPdfFileName))
                    {
                        // Create PNG image stream
                        using (var imageStream = new FileStream(outputPath, FileMode.Create))
                        {
                            // Create PNG device 
                            var resolution = new Aspose.Pdf.Devices.Resolution(dpi);
                            var pngDevice = new Aspose.Pdf.Devices.PngDevice(resolution);
                            // Aspose page collections are 1-based, so page 1 is the first page;
                            // the same page is shown in list item page - 1.
                            pngDevice.Process(document.Pages[page], imageStream);
                        }

                        // The cancellation check comes after rendering, so a cancelled task still
                        // writes the PNG but does not update the controls.
                        if (listView != null && !cancellationTokenSource.IsCancellationRequested)
                            listView.BeginInvoke(new Action(() =>
                            {
                                using (var original = File.OpenRead(outputPath))
                                {
                                    listView.Items[page - 1].Image = Image.FromStream(original);
                                }
                            }));

                        if (pictureBox != null && !cancellationTokenSource.IsCancellationRequested)
                            pictureBox.BeginInvoke(new Action(() =>
                            {
                                using (var original = File.OpenRead(outputPath))
                                {
                                    pictureBox.Image = Image.FromStream(original);
                                    pictureBox.Width = pictureBox.Image.Width;
                                    pictureBox.Height = pictureBox.Image.Height;
                                }
                            }));


                    }
                }
                catch (Exception)
                {

                }
            };
            // Passing the token means a task cancelled before it starts never runs; once it is
            // running, cancellation only stops the UI updates. Any exception inside the task is
            // caught and ignored, so a failure leaves the controls unchanged.
            Task.Factory.StartNew(action, cancellationTokenSource.Token);
        }

        private static void GenerateImages(RadListView listView, int dpi, string tempPdfFileName, string outputPath, CancellationTokenSource cancellationTokenSource)
        {
            Action action = () =>
            {
                try
                {
                    var page = 1;
                    // Open document
                    using (var document = new Document(tempPdfFileName))
                    {
                        using (var pdfConverter = new Aspose.Pdf.Facades.PdfConverter(document))
                        {
                            // Create PNG image stream
                            while (pdfConverter.HasNextImage())
                            {
                                // For outputPath "C:\t\p_%d.png" the third image goes to
                                // "C:\t\p_3.png".
                                using (var imageStream = new FileStream(outputPath.Replace("%d", page.ToString()), FileMode.Create))
                                {

                                    // Create PNG device 
                                    var resolution = new Aspose.Pdf.Devices.Resolution(dpi);

                                    // The resolution is reapplied before each GetNextImage call;
                                    // the converter yields pages in order, and page counts along
                                    // with them.
                                    pdfConverter.Resolution = resolution;
                                    pdfConverter.GetNextImage(imageStream, ImageFormat.Png);
                                }
                                // A copy is captured because page is incremented before the posted
                                // delegate runs. Capturing page itself would make the delegate
                                // read a later number and update the wrong item.
                                var renderedPage = page;
                                if (!cancellationTokenSource.IsCancellationRequested)
                                    listView.BeginInvoke(new Action(() =>
                                    {
                                        using (var original = File.OpenRead(outputPath.Replace("%d", renderedPage.ToString())))
                                        {
                                            listView.Items[renderedPage - 1].Image = Image.FromStream(original);
                                        }
                                    }));

                                page++;
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            };
            Task.Factory.StartNew(action, cancellationTokenSource.Token);
        }
    }
}
