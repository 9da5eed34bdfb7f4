/*
 * Answers the modal dialogs that the code under test opens, so a test can click a button that
 * calls ShowDialog without blocking. A 50 ms Windows Forms timer keeps ticking inside the modal
 * message loop. On each tick it takes the newest visible modal form not yet handled, logs its type
 * and text in Widziane, and then applies the next queued action or closes the form. Create the
 * instance before the click and dispose it afterwards; Widziane stays readable after disposal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace KomunikacjaZEDI.Tests
{
    /// <summary>
    /// Obsługuje okna modalne otwierane przez testowany kod: każde nowe okno dostaje kolejną akcję
    /// (okno bez akcji jest zamykane), a jego opis trafia do listy Widziane.
    /// </summary>
    sealed class Okna : IDisposable
    {
        readonly Queue<Action<Form>> akcje;
        /// <summary>
        /// Holds forms already logged, so a dialog that its action leaves open is not handled again
        /// on the next tick.
        /// </summary>
        readonly HashSet<Form> obsluzone = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Widziane = new List<string>();

        public Okna(params Action<Form>[] akcje)
        {
            this.akcje = new Queue<Action<Form>>(akcje);
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because closing forms changes that collection; the
                // last match is the most recently opened dialog.
                Form okno = new ArrayList(Application.OpenForms).Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !obsluzone.Contains(f));
                if (okno == null) return;
                obsluzone.Add(okno);
                Widziane.Add(okno.GetType().Name + ": " + (Pole<string>(okno, "msgbox_text") ?? okno.Text));
                // When no actions were given or the queue is used up, the dialog is closed, so
                // extra windows are logged but do not block the test.
                if (akcje.Length > 0 && this.akcje.Count > 0) this.akcje.Dequeue()(okno); else okno.Close();
            };
            timer.Start();
        }

        public static Action<Form> Odpowiedz(DialogResult wynik) => f => f.DialogResult = wynik;

        /// <summary>Wpisuje ścieżkę w oknie wyboru pliku Mono i klika "Open".</summary>
        public static Action<Form> WybierzPlik(string plik) => f =>
        {
            List<Control> kontrolki = Wszystkie(f).ToList();
            kontrolki.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
            kontrolki.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };

        /// <summary>
        /// Walks the tree in pre-order, each child followed by all of its descendants, so First in
        /// WybierzPlik picks the earliest matching control in that order.
        /// </summary>
        static IEnumerable<Control> Wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Wszystkie(k)));

        /// <summary>Pole prywatne obiektu (kontrolki z kodu projektanta).</summary>
        public static T Pole<T>(object obiekt, string nazwa) where T : class
        {
            // Walks up through the base types because GetField does not return private fields
            // declared in a base class. The method returns null when no type has the field or its
            // value is not a T.
            for (Type t = obiekt.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo pole = t.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (pole != null) return pole.GetValue(obiekt) as T;
            }
            return null;
        }

        public void Dispose() => timer.Dispose();
    }
}
