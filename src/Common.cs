/*
 * Holds shared state (word collection, settings file, one Random, four button themes) and two
 * helpers: one forces double buffering on a control, the other returns a shuffled permutation of
 * 0..Count-1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RememberTheWords
{
    class Common
    {
        public static Words Words; 
        /// <summary>
        /// Конфигурационный файл
        /// </summary>
        public static ConfigFiles.ConfigFile cfg = new ConfigFiles.ConfigFile("settings.ini");
        /// <summary>
        /// One shared generator, settable only inside this class, so all callers draw from the same
        /// sequence.
        /// </summary>
        public static Random rnd { get; private set; } = new Random();
        public static MyButtonTheme buttonThemeNormal = new MyButtonTheme();
        public static MyButtonTheme buttonThemeCorrect = new MyButtonTheme();
        public static MyButtonTheme buttonThemeWrong = new MyButtonTheme();
        public static MyButtonTheme buttonThemeSelected = new MyButtonTheme();
        public static void SetDoubleBuffered(Control control)
        {
            // DoubleBuffered is protected on Control, so it is set through reflection with
            // NonPublic instance binding.
            typeof(Control).InvokeMember(
              "DoubleBuffered",
              System.Reflection.BindingFlags.SetProperty |
                  System.Reflection.BindingFlags.Instance |
                  System.Reflection.BindingFlags.NonPublic,
              null,
              control,
              new object[] { true });
        }

        /// <summary>
        /// Возвращает список перетасованных чисел от 0 до указанного в Count
        /// </summary>
        public static List<int> GenerateRandomList(int Count)
        {
            // Count 0 gives an empty list; a negative Count throws on array creation.
            double[] keys = new double[Count];
            int[] values = new int[Count];
            for (int i = 0; i < Count; i++)
            {
                // Each index gets a random key; sorting keys descending carries indices along,
                // e.g. keys 0.2,0.9,0.5 over 0,1,2 yield 1,2,0.
                keys[i] = rnd.NextDouble();
                values[i] = i;
            }
            // Сортируем обменами двойной массив по ключам
            for (int i = 0; i < Count - 1; i++)
                for (int j = i + 1; j < Count; j++)
                    if (keys[i] < keys[j])
                    {
                        // Keys and values swap together so each index stays paired with its key;
                        // this exchange sort costs O(Count²).
                        double d_tmp = keys[i];
                        keys[i] = keys[j];
                        keys[j] = d_tmp;
                        int i_tmp = values[i];
                        values[i] = values[j];
                        values[j] = i_tmp;
                    }
            // Возвращаем перетасованный список
            return new List<int>(values);
        }
    }
}
