/*
 * Serializes objects to XML strings and reads them back, and runs work on a background thread
 * while a control shows the wait cursor, calling a start action first and then either a finish or
 * an error callback.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Bingo_New
{
    public static class Helper
    {
        public static string SerializeObject<T>(this T toSerialize)
        {
            // Uses the runtime type rather than T, so a derived object is written with its own
            // members; a null argument throws here.
            XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());
            var xmlDocument = new StringWriter();
            xmlSerializer.Serialize(xmlDocument, toSerialize);
            return xmlDocument.ToString();
        }
        public static T DeserializeObject<T>(this string xml)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            using (StringReader textReader = new StringReader(xml))
                return (T)xmlSerializer.Deserialize(textReader);
        }
        public static void RunWork(Control control, Action begining, Action work, Action finish, Action<Exception> error)
        {
            control.UseWaitCursor = true;
            begining?.Invoke();
            BackgroundWorker bw = new BackgroundWorker();
            // An exception thrown by work does not escape the thread; it arrives as ea.Error in
            // the completion handler.
            bw.DoWork += (sender, ea) => work?.Invoke();
            bw.RunWorkerCompleted += (sender, ea) =>
            {
                if (ea.Error != null)
                    error(ea.Error);
                else
                    finish?.Invoke();
                // The wait cursor is cleared only after the chosen callback returns.
                control.UseWaitCursor = false;
            };
            bw.RunWorkerAsync();
        }
        public static void RunWork(Control control, Action work, Action finish)
        {
            // Pairs the work with a start step that does nothing and an error step that shows a
            // message box.
            RunWork(control, LOBegining, work, finish, LOError);
        }
        static void LOBegining()
        {

        }
        static void LOError(Exception e)
        {
            MessageBox.Show("Wystąpił błąd: " + e.Message + "\n" + e.StackTrace, "Błąd aplikacji");
        }
    }
    
}
