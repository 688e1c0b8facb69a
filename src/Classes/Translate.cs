/*
 * Keeps the current culture name in a static field, ru-RU by default, and can apply it to the
 * calling thread.
 */
using System;
using System.Resources;

namespace ZENDEZA.Classes
{
    public class Translate
    {
        /// <summary>
        /// Текущай локализация
        /// </summary>
        private static String lang = "ru-RU";
        /// <summary>
        /// The setter only stores the name; SetCulture also applies it.
        /// </summary>
        public static String language
        {
            get
            {
                return Translate.lang;
            }

            set
            {
                Translate.lang = value;
            }
        }

        /// <summary>
        /// Задаем установить текущую культуру
        /// </summary>
        /// <param name="newLocalization"></param>
        public static void SetCulture(String newLocalization)
        {
            lang = newLocalization;
            // lang is assigned first, so it keeps the new name even if CultureInfo rejects it;
            // only the calling thread's UI culture changes.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
        }

    }
}
