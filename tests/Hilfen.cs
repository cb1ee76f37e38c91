/*
 * Shared test helpers: a connection string, Sql and Werte, which each open their own connection to
 * seed or read the database, and Antworten, which answers modal dialogs by clicking their buttons.
 * Parallel test runs are disabled because all tests share one database and the process's open
 * forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DAL.Tests {
    /// <summary>
    /// Die Testdatenbank (README) und das Beantworten von Meldungen.
    /// </summary>
    static class Hilfen {
        public static readonly string Verbindung =
            Environment.GetEnvironmentVariable("DAL_DB") ?? "Server=localhost;Database=dal;User ID=dal;Password=dal";

        /// <summary>Führt sql mit den Parametern @p0, @p1 … aus.</summary>
        public static void Sql(string sql, params object[] werte) {
            using (MySqlConnection con = new MySqlConnection(Verbindung)) {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                // Names follow position, so a value can be used more than once by repeating its
                // name.
                for (int i = 0; i < werte.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, werte[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Die erste Spalte jeder Zeile von sql als Text.</summary>
        public static List<string> Werte(string sql) {
            List<string> werte = new List<string>();
            using (MySqlConnection con = new MySqlConnection(Verbindung)) {
                con.Open();
                using (MySqlDataReader dr = new MySqlCommand(sql, con).ExecuteReader())
                    while (dr.Read())
                        werte.Add(Convert.ToString(dr[0]));
            }
            return werte;
        }

        /// <summary>
        /// Beantwortet jedes Fenster mit dem Knopf antwort (sonst OK), nach vorher, und merkt sich die Titel.
        /// </summary>
        public static Timer Antworten(string antwort, List<string> titel, Action<Form> vorher = null) {
            // A Windows Forms timer ticks on the UI thread, including inside a modal dialog's
            // message loop, so it can click that dialog's buttons.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                // The forms are copied first because a click can close a form during the loop.
                // Hidden forms are skipped, and vorher runs before the title is recorded and the
                // button clicked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) {
                    Button b = Knoepfe(f).FirstOrDefault(k => k.Text == antwort || k.Text == "OK");
                    if (b != null && f.Visible) {
                        vorher?.Invoke(f);
                        titel.Add(f.Text);
                        b.PerformClick();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        public static IEnumerable<Button> Knoepfe(Control c) {
            // Direct buttons of c come first, then those of every nested control, searched
            // recursively.
            return c.Controls.OfType<Button>().Concat(c.Controls.Cast<Control>().SelectMany(Knoepfe));
        }
    }
}
