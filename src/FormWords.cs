using System;
using System.Collections.Generic; 
using System.Windows.Forms; 
using System.Drawing;
using System.IO; 
using System.Collections;
using System.IO.Compression;
using System.Text; 
using System.Diagnostics;

namespace RememberTheWords
{
	/// <summary>
	/// Окно списка слов
	/// </summary>
	public class FormWords : Form
	{
        /// <summary>
        /// Список слов
        /// </summary>
        private ListView lvWords;
        /// <summary>
        /// Колонка "Оригинал"
        /// </summary>
        private ColumnHeader chOriginal;
        /// <summary>
        /// Колонка "Перевод"
        /// </summary>
        private ColumnHeader chTranslation;
        /// <summary>
        /// Колонка "Статистика"
        /// </summary>
        private ColumnHeader chStats;
        /// <summary>
        /// Контекстное меню для списка слов
        /// </summary>
        private ContextMenuStrip cmWords;
        /// <summary>
        /// Пункт "Изменить"
        /// </summary>
        private ToolStripMenuItem miEdit;
        /// <summary>
        /// Пункт "Удалить"
        /// </summary>
        private ToolStripMenuItem miDelete;
        /// <summary>
        /// Разделитель 1
        /// </summary>
        private ToolStripSeparator miDivider1;
        /// <summary>
        /// Пункт "Сбросить статистику"
        /// </summary>
        private ToolStripMenuItem miResetStats;
        /// <summary>
        /// Кнопка "Добавить"
        /// </summary>
        private MyButton btAdd;
        /// <summary>
        /// Кнопка "Изменить"
        /// </summary>
        private MyButton btEdit;
        /// <summary>
        /// Кнопка "Удалить"
        /// </summary>
        private MyButton btDelete;
        /// <summary>
        /// Кнопка "Импорт"
        /// </summary>
		private MyButton btImport;
        /// <summary>
        /// Колонка "Транскрипция"
        /// </summary>
        private ColumnHeader chTranscription;
        /// <summary>
        /// Контекстное меню для кнопки "импорт"
        /// </summary>
        private ContextMenuStrip cmImport;
        /// <summary>
        /// Пункт "Из буфера обмена"
        /// </summary>
        private ToolStripMenuItem miImportClipboard;
        /// <summary>
        /// Пункт "Из файла"
        /// </summary>
        private ToolStripMenuItem miImportFile;
        /// <summary>
        /// Диалог открытия файла
        /// </summary>
        private OpenFileDialog ofOpen;
        /// <summary>
        /// Кнопка "Переместить в список"
        /// </summary>
        private MyButton btMoveToList;
        /// <summary>
        /// Кнопка "Экспорт"
        /// </summary>
        private MyButton btExport;
        /// <summary>
        /// Контекстное меню для кнопки "Экспорт"
        /// </summary>
        private ContextMenuStrip cmExport;
        /// <summary>
        /// Пункт "В файл CSV"
        /// </summary>
        private ToolStripMenuItem miExportToCSV;
        /// <summary>
        /// Контекстное меню для кнопки "Переместить в список"
        /// </summary>
        private ContextMenuStrip cmLists;
        /// <summary>
        /// Диалог сохранения
        /// </summary>
        private SaveFileDialog sdSave;
        /// <summary>
        /// Показывает, что окно обновляется (защита от рекурсии)
        /// </summary>
        private bool isUpdating = true;
        /// <summary>
        /// Контейнер компонентов формы
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Создает новый экземпляр FormWords
        /// </summary>
        public FormWords()
		{
			// Проводим инициализацию дизайнера
			InitializeComponent(); // Этот метод объявлен внизу
            // Меняем шрифт окна на требуемый
            Font = SystemFonts.MessageBoxFont;
        }

        /// <summary>
        /// Событие - загрузка формы. Здесь мы заполняем список слов и производим другие действия, требуемые для однотипной работы
        /// </summary>
        private void FormWords_Load(object sender, EventArgs e)
        {
            // Устанавливаем двойную буферизацию списка, чтобы он не мерцал при обновлении
            Common.SetDoubleBuffered(lvWords);
            // Загружаем сохраненную ширину столбцов
            for (int count = Common.cfg.GetOption("colwidthcount", 0), i = 0; i < count; i++)
                lvWords.Columns[i].Width = Common.cfg.GetOption("colwidth" + i.ToString(), lvWords.Columns[i].Width);
            // Инициализируем сортировку
            lvWords.ListViewItemSorter = new ListViewItemComparer();
            // Заполняем список слов
            FillList();
            // Устанавливаем доступность компонентов
            EnableComponents();
            // Заполняем список списков для кнопки "переместить в список"
            FillMoveToList();
            // Сбрасываем флаг обновления
            isUpdating = false;
        }

        /// <summary>
        /// Заполняет список слов
        /// </summary>
        private void FillList()
        {
            // Запускаем обновление списка
            lvWords.BeginUpdate();
            // Отключаем сортировку
            IComparer saveSorter = lvWords.ListViewItemSorter;
            // The sorter is detached while the list is cleared and refilled so that each Items.Add
            // does not trigger a re-sort; a single Sort call after reattaching orders everything
            // once. Removing this makes filling cost one sort per word.
            lvWords.ListViewItemSorter = null;
            // Очищаем список
            lvWords.Items.Clear();
            // Заполняем список
            foreach (TheWord Word in Common.Words.Items) AddWordToList(Word, false);
            // Возвращаем сортировку
            lvWords.ListViewItemSorter = saveSorter;
            // И сортируем список по текущей сортировке
            lvWords.Sort();
            // Завершаем обновление
            lvWords.EndUpdate();
        }

        /// <summary>
        /// Добавляем слово в список
        /// </summary>
        /// <param name="Word">Добавляемое слово</param>
        /// <param name="Select">Указывает, нужно ли выделять добавленное слово</param>
        private void AddWordToList(TheWord Word, bool Select)
        {
            // Создаем новый элемент в списке слов
            ListViewItem lvi = new ListViewItem();
            // Пишем оригинал
            lvi.Text = Word.Original;
            // Пишем перевод
            lvi.SubItems.Add(Word.Translation);
            // Subitem order must match the column order Original, Translation, Transcription,
            // Stats, because UpdateStat writes subitem 3 and the edit handler writes subitems 1
            // and 2 by index. Inserting a column here means shifting those indexes too.
            lvi.SubItems.Add(Word.Transcription);
            // Пишем статистику
            lvi.SubItems.Add(Word.Stats);
            // Привязываем к элементу добавляемое слово (для удобства обработки)
            lvi.Tag = Word;
            // Меняем группу на требуемую (выучено/не выучено)
            lvi.Group = (Word.Learned) ? lvWords.Groups[1] : lvWords.Groups[0];
            // Добавляем элемент в список слов
            lvWords.Items.Add(lvi);
            // Обновляем статистику
            UpdateStat(lvi);
            // Если нужно - выделяем добавленное слово
            if (Select)
            {
                // Прежде чем выделить добавленное слово, снимаем выделения со всех предыдущих
                lvWords.SelectedItems.Clear();
                // Затем выделяем слово
                lvi.Selected = true;
                // И обеспечиваем его видимость в пределах формы
                lvWords.EnsureVisible(lvWords.Items.IndexOf(lvi));
            }
        }

        /// <summary>
        /// Событие - нажатие кнопки "Добавить". Добавляет слово в словарь
        /// </summary>
		private void tbAdd_Click(object sender, EventArgs e)
        {
            // Создаем новый экземпляр окна создания/изменения слов
            FormWord f = new FormWord();
            // Показываем форму
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Если пользователь нажал "Сохранить" (и указал мин. 1 слово и его перевод)
                // Устанавливаем список добавляемого слова
                f.Word.List = Common.Words.CurrentList.Id;
                // Добавляем слово в список словаря и сохраняем его
                Common.Words.Items.Add(f.Word);
                // Добавляем слово в текущий список слов
                AddWordToList(f.Word, true);
                // Сортируем список
                lvWords.Sort();
                // И сохраняем добавленное слово
                f.Word.Save();
            }
        }

        /// <summary>
        /// Событие - редактирование выделенного слова
        /// </summary>
        private void tsEdit_Click(object sender, EventArgs e)
        {
            // Если выделено какое-то слово
            if (lvWords.SelectedItems.Count != 0)
            {
                // Получаем ссылку на выделенный пункт в списке слов
                ListViewItem lvi = lvWords.SelectedItems[0];
                // Получаем ссылку на выделенное слово
                TheWord word = (TheWord)lvi.Tag;
                // Создаем экземпляр окна редактирования слов
                FormWord f = new FormWord();
                // Устанавливаем редактируемое слово
                f.Word = word;
                // Показываем форму
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Если пользователь нажал кнопку "Сохранить"
                    // Обновляем данные в списке словаря
                    lvi.SubItems[0].Text = word.Original;
                    // Subitem 0 is the item Text, so subitems 1 and 2 are translation and
                    // transcription; these indexes follow the order in which AddWordToList created
                    // the subitems.
                    lvi.SubItems[1].Text = word.Translation;
                    // The group is not reassigned here directly; UpdateStat below moves the item
                    // between the learned and unlearned groups if the edit changed the Learned
                    // flag.
                    lvi.SubItems[2].Text = word.Transcription;
                    // И обновляем статистику
                    UpdateStat(lvi);
                    // Пересортируем список
                    lvWords.Sort();
                    // И сохраняем слово
                    word.Save();
                }
            }
        }
        /// <summary>
        /// Deletes every selected word after a confirmation. Each word is removed from the
        /// ListView, from the in-memory dictionary and from the database inside one transaction,
        /// and the database file is vacuumed afterwards. The selection may hold several items, so
        /// Delete and the context menu both act on all of them, not only the first.
        /// </summary>
        private void tsDelete_Click(object sender, EventArgs e)
        {
            // Если выделено какое-то слово
            if (lvWords.SelectedItems.Count != 0)
            {
                // Спрашиваем, уверен ли пользователь, действительно ли он хочет удалить выбранные слова
                if (MessageBox.Show("Вы действительно хотите удалить выделенные слова?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Если пользователь уверен
                    // Заморозим перестройку списка на время удаления
                    lvWords.BeginUpdate();
                    // И используем транзакцию, чтобы значительно ускорить удаление
                    SQLiteTools.StartTransaction();
                    // Просматриваем список выделенных пунктов
                    foreach (ListViewItem lvi in lvWords.SelectedItems)
                    {
                        // Получаем ссылку на слово в пункте
                        TheWord word = (TheWord)lvi.Tag;
                        // Удаляем пункт из списка слов
                        lvWords.Items.Remove(lvi);
                        // Удаляем слово из списка словаря
                        Common.Words.Items.Remove(word);
                        // И удаляем слово из базы
                        word.Delete();
                    }
                    // Обязательно закрываем транзакцию
                    SQLiteTools.EndTransaction();
                    // Обновляем список слов
                    lvWords.EndUpdate();
                    // Запускаем оптимизацию файла
                    SQLiteTools.Vacuum();
                }
            }
        }

        /// <summary>
        /// Событие - включение и выключение кнопок в зависимости от выделения в списке слов
        /// </summary>
        private void lvWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Устанавливаем доступность компонентов
            EnableComponents();
        }

        /// <summary>
        /// Выключает/включает кнопки в зависимости от количество выделенных слов
        /// </summary>
        private void EnableComponents()
        {
            // Проверяем, есть ли выделенные слова
            bool enabled = lvWords.SelectedItems.Count != 0;
            // Если да - включаем кнопки, если нет - выключаем
            btEdit.Enabled = enabled;
            // Move, Edit and Delete need at least one selected word; Add, Import and Export stay
            // enabled because they do not depend on the selection.
            btMoveToList.Enabled = enabled; 
            btDelete.Enabled = enabled;
        }

        /// <summary>
        /// Событие - нажатие кнопки "Импорт". Показывает контекстное меню, расположенное под кнопкой
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            // Выводим контекстное меню под координатами кнопки
            cmImport.Show(btImport, 0, btImport.Height);
        }

        /// <summary>
        /// Событие - нажатие кнопки "Экспорт". Показывает контекстное меню, расположенное под кнопкой
        /// </summary>
        private void btExport_Click(object sender, EventArgs e)
        {
            // Выводим контекстное меню под координатами кнопки
            cmExport.Show(btExport, 0, btExport.Height);
        }
        /// <summary>
        /// Событие - нажатие кноки "Переместить в список". Показывает контекстное меню, расположенное под кнопкой
        /// </summary>
        private void btMoveToList_Click(object sender, EventArgs e)
        {
            // Выводим контекстное меню под координатами кнопки
            cmLists.Show(btMoveToList, 0, btMoveToList.Height);
        }
        
        /// <summary>
        /// Обновляет статистику и цвет указанного в параметре слова, также определяет группу к которой должно относиться слово
        /// </summary>
        /// <param name="lvi">Слово, для которого необходимо обновить данные о статистике</param>
        private void UpdateStat(ListViewItem lvi)
        {
            // Получаем ссылку на слово, у которого необходимо обновить статистику
            TheWord word = (TheWord)lvi.Tag;
            // Обновляем статистику
            lvi.SubItems[3].Text = word.Stats;
            // Определяем и устанавливаем группу, в соответствии с тем, выучено слово или нет
            if ((word.Learned && lvi.Group == lvWords.Groups[0]) || (!word.Learned && lvi.Group == lvWords.Groups[1])) lvi.Group = word.Learned ? lvWords.Groups[1] : lvWords.Groups[0];
            // Конфигурируем обновление для пункта так, чтобы текст в каждой колонке мог иметь свой цвет
            lvi.UseItemStyleForSubItems = false;
            // Вычисляем оттенок из максимально возможных градаций (160) по шкале от 0 до 100
            int green = (int)(word.Percent * 1.6);
            // Задаем цвет пункта списка для колонки статистики, зеленый цвет из рассчитанного значения, красный цвет из разницы до 160
            lvi.SubItems[3].ForeColor = Color.FromArgb(160 - green, green, 0);
        }

        /// <summary>
        /// Обновление статистики для всех слов
        /// </summary>
        private void UpdateStats()
        {
            // Обновляем статистику для всех слов с помощью метода UpdateStat(ListViewItem)
            foreach (ListViewItem lvi in lvWords.Items) UpdateStat(lvi);
        }

        /// <summary>
        /// Событие - изменение ширины колонки. Сохраняем данные в конфигурационный файл
        /// </summary>
        private void lvWords_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Обрабатываем событие только если сейчас не происходит процесса загрузки (иначе возможны преждевременные сохранения в файл)
            if (!isUpdating)
            {
                // Сохраняем кол-во колонок
                Common.cfg.SetOption("colwidthcount", lvWords.Columns.Count);
                // Просматриваем список колонок
                for (int i = 0; i < lvWords.Columns.Count; i++)
                    // Сохраняем каждую колонку в отдельный ключ
                    Common.cfg.SetOption("colwidth" + i.ToString(), lvWords.Columns[i].Width);
                // И сохраняем файл
                Common.cfg.SaveConfig();
            }
        }

        /// <summary>
        /// Событие - нажатие пункта "Сбросить статистику". Сбрасывает статистику по выделенным словам
        /// </summary>
        private void miResetStats_Click(object sender, EventArgs e)
        {
            // Если выделено хоть одно слово
            if (lvWords.SelectedItems.Count != 0)
            {
                // Спрашиваем о необходимости операции
                if (MessageBox.Show("Вы действительно хотите сбросить статистику по выделенным словам?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Если пользователь подтвердил необходимость операции
                    // Просматриваем список выделенных пунктов
                    foreach (ListViewItem lvi in lvWords.SelectedItems)
                    {
                        // Получаем ссылку на слово
                        TheWord word = (TheWord)lvi.Tag;
                        // Сбрасываем статистику
                        word.TotalAnswers = 0;
                        // Stats and Percent are read back from the word in UpdateStats, so only
                        // these fields have to be reset and saved; the displayed text is not
                        // touched here.
                        word.CorrectAnswers = 0;
                        // Clearing Learned makes UpdateStat move the item back into the unlearned
                        // group (group 0).
                        word.Learned = false;
                        // И сохраняем
                        word.Save();
                    }
                    // Обновляем список, пересчитываем и выводим новую статистику для сброшенных пунктов
                    UpdateStats();
                }
            }
        }

        /// <summary>
        /// Событие - нажатие колонки списка слов. Сортирует список по требуемой колонке
        /// </summary>
        private void lvWords_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Определяем, по какой колонке необходимо сортировить
            switch (e.Column) {
                // Если это колонка оригинала
                case 0:
                    // Определяем сортировку списка слов (выбираем поле для сортировки - оригинал) 
                    lvWords.ListViewItemSorter = new ListViewItemComparer(SortColumn.Original);
                    // Выходим из процедуры
                    break;
                // Если это колонка перевода
                case 1:
                    // Определяем сортировку списка слов (выбираем поле для сортировки - перевод)
                    lvWords.ListViewItemSorter = new ListViewItemComparer(SortColumn.Translation);
                    // Выходим из процедуры
                    break;
                // Column 2 is the transcription column; the case numbers must follow the column
                // order set in InitializeComponent. Clicking any column always sets a new comparer
                // for that column and never toggles the direction, so sorting is ascending only.
                case 2:
                    // Определяем сортировку списка слов (выбираем поле для сортировки - транскрипция)
                    lvWords.ListViewItemSorter = new ListViewItemComparer(SortColumn.Transcription);
                    // Выходим из процедуры
                    break;
                // Если это колонка статистки
                case 3:
                    // Определяем сортировку списка слов (выбираем поле для сортировки - статистика)
                    lvWords.ListViewItemSorter = new ListViewItemComparer(SortColumn.Stats);
                    // Выходим из процедуры
                    break;
            }
        }

        /// <summary>
        /// Saves imported words and shows them. All saves run inside one transaction so a large
        /// import does not commit once per word. The in-memory list is extended only after the
        /// saves, and the whole ListView is then rebuilt by FillList rather than adding items one
        /// by one. An empty list still opens and closes a transaction and refills the view.
        /// </summary>
        private void AddWordsFromList(List<TheWord> Words)
        {
            // The transaction must be closed by EndTransaction below; an exception from Save would
            // leave it open, since there is no try/finally here.
            SQLiteTools.StartTransaction();
            foreach (TheWord w in Words) w.Save();
            SQLiteTools.EndTransaction();
            // Words are appended to the dictionary without setting their List property here, so
            // whatever list the import window assigned is kept.
            Common.Words.Items.AddRange(Words);
            FillList();
        }

        /// <summary>
        /// Событие - пункт "Из файла". Открывает подходящий файл для импорта слов
        /// </summary>
        private void miImportFile_Click(object sender, EventArgs e)
        {
            // Создаем экземпляр окна импорта слов
            FormImport f = new FormImport();
            // Открываем диалог для выбора файла
            if (ofOpen.ShowDialog() == DialogResult.OK)
            {
                // Если пользователь выбрал файл, получаем его имя
                string filename = ofOpen.FileName;
                // Проверяем расширение файла
                if (Path.GetExtension(filename).ToLower() == ".csv")
                    // Отправляем файл CSV в окно импорта
                    f.ImportFromCSVFile(filename);
                else
                    // Отправляем файл APKG в окно импорта
                    f.ImportFromAnkiFile(filename);
                // Отображаем диалог с найденным и, если пользователь подтвердил импорт, добавляем слова
                if (f.ShowDialog() == DialogResult.OK)
                    AddWordsFromList(f.Words);
            }
        }

        /// <summary>
        /// Событие - нажатие кнопки "Из буфера обмена". Парсит буфер на предмет данных для импорта
        /// </summary>
        private void miImportClipboard_Click(object sender, EventArgs e)
        {
            // Создаем экземпляр окна для импорта слов
            FormImport f = new FormImport();
            // Производим обработку буфера обмена
            f.ImportFromClipboard();
            // Отображаем диалог с найденным и, если пользователь подтвердил импорт, добавляем слова
            if (f.ShowDialog() == DialogResult.OK)
                AddWordsFromList(f.Words);
        }

        /// <summary>
        /// Событие - нажатие клавиши клавиатуры
        /// </summary>
        private void FormWords_KeyDown(object sender, KeyEventArgs e)
        {
            // Если нажаты Ctrl+A, выделяем все слова
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                // Отключаем перерисовку слов
                lvWords.BeginUpdate();
                // Просматриваем список слов
                foreach (ListViewItem lvi in lvWords.Items)
                    // Устанавливаем слово в выделенное состояние
                    lvi.Selected = true;
                // Запускаем перерисовку слов
                lvWords.EndUpdate();
            };
            // Если нажата клавиша Delete, удаляем слово
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.Delete)
                // Вызываем процедуру удаления для выделенного слова
                btDelete.PerformClick();
            // Если нажаты Ctrl+Enter или Alt+Enter, делаем изменение слова
            if ((e.Modifiers == Keys.Control || e.Modifiers == Keys.Alt) && e.KeyCode == Keys.Return)
                btEdit.PerformClick();
        }

        /// <summary>
        /// Подготавливает указанную строку для записи в CSV
        /// </summary>
        /// <param name="S">Строка для подготовки</param>
        private string PrepareCSVItem(string S)
        {
            // Если в строке присутствует точка с запятой, кавычка или перенос строки, значит в CSV-файле необходимо сделать обрамление, иначе этот симол будет воспринят, как новая колонка или строка
            if (S.Contains(";") || S.Contains("\"") || S.Contains("\n") || S.Contains("\r"))
            {
                // Если в строке присутствует кавычки, значит в CSV-файле необходимо сделать обрамление, в котором следует удвоить кавычки при записи, иначе возможно некорректная обработка файла
                if (S.Contains("\"")) S = S.Replace("\"", "\"\"");
                // Оборачиваем строку в кавычки, чтобы указать, что её трогать не нужно
                S = "\"" + S + "\"";
            }
            // Возвращаем строку. Она может не измениться, если обрабатывать её не было необходимости
            return S;
        }

        /// <summary>
        /// Событие - нажатие пункта "В файл CSV". Сохраняет список слов в формате CSV в указанный файл
        /// </summary>
        private void miExportToCSV_Click(object sender, EventArgs e)
        {
            // Если пользователь выбрал, куда сохранить файл
            if (sdSave.ShowDialog() == DialogResult.OK)
                // Создаем поток записи файла, считая, что в него будут записаны символы в кодировке UTF-8
                using (StreamWriter sw = new StreamWriter(sdSave.FileName, false, Encoding.UTF8))
                {
                    // Временно обернем это в перехватчик ошибок
                    try
                    {
                        // Перебираем все слова из списка
                        foreach (ListViewItem lvi in lvWords.Items)
                        {
                            // Получаем ссылку на слово
                            TheWord word = (TheWord)lvi.Tag;
                            // Пишем данные слова в CSV-файл
                            sw.WriteLine(PrepareCSVItem(word.Original) + ";" + PrepareCSVItem(word.Translation) + ";" + PrepareCSVItem(word.Transcription));
                        }
                        // Выводим сообщение о том, что экспорт завершен
                        MessageBox.Show("Экспорт успешно завершен!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Открываем проводник в папке с сохраненным файлом
                        Process.Start("explorer.exe", "/select,\"" + sdSave.FileName + "\"");
                    }
                    catch (Exception Error)
                    {
                        // Выводим сообщение, что произошла ошибка сохранения файла
                        MessageBox.Show("Не удалось сохранить файл CSV. Текст ошибки:" + Environment.NewLine + Environment.NewLine + Error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
        }

        /// <summary>
        /// Заполняем список списков для кнопки "Переместить в список"
        /// </summary>
        private void FillMoveToList()
        {
            // Перебираем все списки из словаря
            foreach (TheList list in Common.Words.Lists)
                // Которые не являются текущим списком
                if (list != Common.Words.CurrentList)
                {
                    // Создаем новый пункт и записываем название списка
                    ToolStripMenuItem tsi = new ToolStripMenuItem(list.Title);
                    // В качестве тега записываем ссылку на список
                    tsi.Tag = list;
                    // Задаем событие для клика по пункту
                    tsi.Click += miMoveToList_Click;
                    // И добавляем пункт в список
                    cmLists.Items.Add(tsi);
                }
        }
        /// <summary>
        /// Событие - нажатие пункта в списке для перемещения выделенных слов в указанный список
        /// </summary>
        private void miMoveToList_Click(object sender, EventArgs e)
        {
            // Получаем ссылку на пункт, который был нажат
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            // Из ссылки, сохраненной в качестве тега вынимаем ссылку на нужный список
            TheList list = (TheList)tsi.Tag;
            // Если имеются выделенные слова
            if (lvWords.SelectedItems.Count != 0)
                // Уточняем у пользователя, требуется ли производить операцию
                if (MessageBox.Show("Вы действительно хотите переместить выделенные слова в список \"" + list.Title + "\"?", "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Если пользователь подтвердил операцию
                    // Просматриваем список выделенных слов
                    foreach (ListViewItem lvi in lvWords.SelectedItems)
                    {
                        // Получаем ссылку на слово
                        TheWord word = (TheWord)lvi.Tag;
                        // Задаем новый список для слова
                        word.List = list.Id;
                        // И сохраняем эти данные
                        word.Save();
                        // Удаляем слово из списка словаря
                        Common.Words.Items.Remove(word);
                        // А также удаляем отображение этого слова из списка слов
                        lvWords.Items.Remove(lvi);
                    }
                    // Обновляем список слов
                    UpdateStats();
                }
        }

        /// <summary>
        /// Освобождает ресурсы, занятые формой
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
			// components holds the context menus created with this container, so disposing it
			// releases them together with the form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Этот метод создает дизайнер формы
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Еще не выученные", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Уже выученные", System.Windows.Forms.HorizontalAlignment.Left);
            MyButtonTheme myButtonTheme1 = new MyButtonTheme();
            MyButtonTheme myButtonTheme2 = new MyButtonTheme();
            MyButtonTheme myButtonTheme3 = new MyButtonTheme();
            MyButtonTheme myButtonTheme4 = new MyButtonTheme();
            MyButtonTheme myButtonTheme5 = new MyButtonTheme();
            MyButtonTheme myButtonTheme6 = new MyButtonTheme();
            this.lvWords = new System.Windows.Forms.ListView();
            this.chOriginal = new System.Windows.Forms.ColumnHeader();
            this.chTranslation = new System.Windows.Forms.ColumnHeader();
            this.chTranscription = new System.Windows.Forms.ColumnHeader();
            this.chStats = new System.Windows.Forms.ColumnHeader();
            this.cmWords = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.miDivider1 = new System.Windows.Forms.ToolStripSeparator();
            this.miResetStats = new System.Windows.Forms.ToolStripMenuItem();
            this.cmImport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miImportClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ofOpen = new System.Windows.Forms.OpenFileDialog();
            this.cmExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExportToCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.cmLists = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sdSave = new System.Windows.Forms.SaveFileDialog();
            this.btExport = new RememberTheWords.MyButton();
            this.btMoveToList = new RememberTheWords.MyButton();
            this.btImport = new RememberTheWords.MyButton();
            this.btDelete = new RememberTheWords.MyButton();
            this.btEdit = new RememberTheWords.MyButton();
            this.btAdd = new RememberTheWords.MyButton();
            this.cmWords.SuspendLayout();
            this.cmImport.SuspendLayout();
            this.cmExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvWords
            // 
            this.lvWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvWords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOriginal,
            this.chTranslation,
            this.chTranscription,
            this.chStats});
            this.lvWords.ContextMenuStrip = this.cmWords;
            this.lvWords.FullRowSelect = true;
            listViewGroup1.Header = "Еще не выученные";
            listViewGroup1.Name = "lvgUnlearned";
            listViewGroup2.Header = "Уже выученные";
            listViewGroup2.Name = "lvgLearned";
            this.lvWords.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvWords.HideSelection = false;
            this.lvWords.Location = new System.Drawing.Point(12, 12);
            this.lvWords.Name = "lvWords";
            this.lvWords.Size = new System.Drawing.Size(753, 435);
            this.lvWords.TabIndex = 0;
            this.lvWords.UseCompatibleStateImageBehavior = false;
            this.lvWords.View = System.Windows.Forms.View.Details;
            this.lvWords.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvWords_ColumnClick);
            this.lvWords.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvWords_ColumnWidthChanged);
            this.lvWords.SelectedIndexChanged += new System.EventHandler(this.lvWords_SelectedIndexChanged);
            this.lvWords.DoubleClick += new System.EventHandler(this.tsEdit_Click);
            // 
            // chOriginal
            // 
            this.chOriginal.Text = "Оригинал";
            this.chOriginal.Width = 180;
            // 
            // chTranslation
            // 
            this.chTranslation.Text = "Перевод";
            this.chTranslation.Width = 180;
            // 
            // chTranscription
            // 
            this.chTranscription.Text = "Транскрипция";
            this.chTranscription.Width = 180;
            // 
            // chStats
            // 
            this.chStats.Text = "Статистика";
            this.chStats.Width = 180;
            // 
            // cmWords
            // 
            this.cmWords.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEdit,
            this.miDelete,
            this.miDivider1,
            this.miResetStats});
            this.cmWords.Name = "cmWords";
            this.cmWords.Size = new System.Drawing.Size(190, 76);
            // 
            // miEdit
            // 
            this.miEdit.Name = "miEdit";
            this.miEdit.Size = new System.Drawing.Size(189, 22);
            this.miEdit.Text = "Изменить...";
            this.miEdit.Click += new System.EventHandler(this.tsEdit_Click);
            // 
            // miDelete
            // 
            this.miDelete.Name = "miDelete";
            this.miDelete.Size = new System.Drawing.Size(189, 22);
            this.miDelete.Text = "Удалить";
            this.miDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // miDivider1
            // 
            this.miDivider1.Name = "miDivider1";
            this.miDivider1.Size = new System.Drawing.Size(186, 6);
            // 
            // miResetStats
            // 
            this.miResetStats.Name = "miResetStats";
            this.miResetStats.Size = new System.Drawing.Size(189, 22);
            this.miResetStats.Text = "Сбросить статистику";
            this.miResetStats.Click += new System.EventHandler(this.miResetStats_Click);
            // 
            // cmImport
            // 
            this.cmImport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miImportClipboard,
            this.miImportFile});
            this.cmImport.Name = "cmImport";
            this.cmImport.Size = new System.Drawing.Size(178, 48);
            // 
            // miImportClipboard
            // 
            this.miImportClipboard.Name = "miImportClipboard";
            this.miImportClipboard.Size = new System.Drawing.Size(177, 22);
            this.miImportClipboard.Text = "Из буфера обмена";
            this.miImportClipboard.Click += new System.EventHandler(this.miImportClipboard_Click);
            // 
            // miImportFile
            // 
            this.miImportFile.Name = "miImportFile";
            this.miImportFile.Size = new System.Drawing.Size(177, 22);
            this.miImportFile.Text = "Из файла...";
            this.miImportFile.Click += new System.EventHandler(this.miImportFile_Click);
            // 
            // ofOpen
            // 
            this.ofOpen.Filter = "Все форматы (*.apkg; *.csv)|*.apkg; *.csv|Anki-файлы (*.apkg)|*.apkg|CSV-файлы (*." +
    "csv)|*.csv";
            // 
            // cmExport
            // 
            this.cmExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExportToCSV});
            this.cmExport.Name = "cmExport";
            this.cmExport.Size = new System.Drawing.Size(147, 26);
            // 
            // miExportToCSV
            // 
            this.miExportToCSV.Name = "miExportToCSV";
            this.miExportToCSV.Size = new System.Drawing.Size(146, 22);
            this.miExportToCSV.Text = "В файл CSV...";
            this.miExportToCSV.Click += new System.EventHandler(this.miExportToCSV_Click);
            // 
            // cmLists
            // 
            this.cmLists.Name = "cmLists";
            this.cmLists.Size = new System.Drawing.Size(61, 4);
            // 
            // sdSave
            // 
            this.sdSave.Filter = "CSV-файлы (*.csv)|*.csv";
            // 
            // btExport
            // 
            this.btExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btExport.BorderRadius = 5;
            this.btExport.ContextMenuStrip = this.cmExport;
            this.btExport.Location = new System.Drawing.Point(93, 453);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(75, 23);
            this.btExport.State = RememberTheWords.MyButtonState.Normal;
            this.btExport.TabIndex = 2;
            this.btExport.Text = "Экспорт ↓";
            myButtonTheme1.BackColor = System.Drawing.Color.White;
            myButtonTheme1.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme1.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme1.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme1.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme1.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme1.ForeColor = System.Drawing.Color.Black;
            myButtonTheme1.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btExport.Theme = myButtonTheme1;
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // btMoveToList
            // 
            this.btMoveToList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btMoveToList.BorderRadius = 5;
            this.btMoveToList.Location = new System.Drawing.Point(532, 453);
            this.btMoveToList.Name = "btMoveToList";
            this.btMoveToList.Size = new System.Drawing.Size(152, 23);
            this.btMoveToList.State = RememberTheWords.MyButtonState.Normal;
            this.btMoveToList.TabIndex = 5;
            this.btMoveToList.Text = "Переместить в список ↓";
            myButtonTheme2.BackColor = System.Drawing.Color.White;
            myButtonTheme2.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme2.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme2.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme2.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme2.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme2.ForeColor = System.Drawing.Color.Black;
            myButtonTheme2.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btMoveToList.Theme = myButtonTheme2;
            this.btMoveToList.UseVisualStyleBackColor = true;
            this.btMoveToList.Click += new System.EventHandler(this.btMoveToList_Click);
            // 
            // btImport
            // 
            this.btImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btImport.BorderRadius = 5;
            this.btImport.ContextMenuStrip = this.cmImport;
            this.btImport.Location = new System.Drawing.Point(12, 453);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(75, 23);
            this.btImport.State = RememberTheWords.MyButtonState.Normal;
            this.btImport.TabIndex = 1;
            this.btImport.Text = "Импорт ↓";
            myButtonTheme3.BackColor = System.Drawing.Color.White;
            myButtonTheme3.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme3.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme3.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme3.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme3.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme3.ForeColor = System.Drawing.Color.Black;
            myButtonTheme3.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btImport.Theme = myButtonTheme3;
            this.btImport.UseVisualStyleBackColor = true;
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelete.BorderRadius = 5;
            this.btDelete.Location = new System.Drawing.Point(690, 453);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(75, 23);
            this.btDelete.State = RememberTheWords.MyButtonState.Normal;
            this.btDelete.TabIndex = 6;
            this.btDelete.Text = "Удалить";
            myButtonTheme4.BackColor = System.Drawing.Color.White;
            myButtonTheme4.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme4.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme4.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme4.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme4.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme4.ForeColor = System.Drawing.Color.Black;
            myButtonTheme4.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btDelete.Theme = myButtonTheme4;
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdit.BorderRadius = 5;
            this.btEdit.Location = new System.Drawing.Point(451, 453);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(75, 23);
            this.btEdit.State = RememberTheWords.MyButtonState.Normal;
            this.btEdit.TabIndex = 4;
            this.btEdit.Text = "Изменить";
            myButtonTheme5.BackColor = System.Drawing.Color.White;
            myButtonTheme5.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme5.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme5.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme5.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme5.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme5.ForeColor = System.Drawing.Color.Black;
            myButtonTheme5.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btEdit.Theme = myButtonTheme5;
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.tsEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdd.BorderRadius = 5;
            this.btAdd.Location = new System.Drawing.Point(370, 453);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(75, 23);
            this.btAdd.State = RememberTheWords.MyButtonState.Normal;
            this.btAdd.TabIndex = 3;
            this.btAdd.Text = "Добавить";
            myButtonTheme6.BackColor = System.Drawing.Color.White;
            myButtonTheme6.BackColorDisabled = System.Drawing.Color.White;
            myButtonTheme6.BackColorHover = System.Drawing.Color.Gainsboro;
            myButtonTheme6.BackColorPressed = System.Drawing.Color.Silver;
            myButtonTheme6.BorderColor = System.Drawing.Color.Gray;
            myButtonTheme6.BorderColorDisabled = System.Drawing.Color.Silver;
            myButtonTheme6.ForeColor = System.Drawing.Color.Black;
            myButtonTheme6.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btAdd.Theme = myButtonTheme6;
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.tbAdd_Click);
            // 
            // FormWords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(777, 488);
            this.Controls.Add(this.btExport);
            this.Controls.Add(this.btMoveToList);
            this.Controls.Add(this.btImport);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.lvWords);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWords";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Слова";
            this.Load += new System.EventHandler(this.FormWords_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormWords_KeyDown);
            this.cmWords.ResumeLayout(false);
            this.cmImport.ResumeLayout(false);
            this.cmExport.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}

    /// <summary>
    /// Реализует компаратор для сортировки списка слов
    /// </summary>
    class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Тип поля
        /// </summary>
        private SortColumn col;

        /// <summary>
        /// Создает новый экземпляр ListViewItemComparer
        /// </summary>
        public ListViewItemComparer()
        {
            // Если применяются конструкторы по умолчанию, сортировка идет по оригиналу
            col = SortColumn.Original;
        }

        /// <summary>
        /// Создает новый экземпляр ListViewItemComparer используя указанное поле для сортировки
        /// </summary>
        /// <param name="Column">Поле для сортировки</param>
        public ListViewItemComparer(SortColumn Column)
        {
            // Определяем переданное поле, как поле для сортировки
            col = Column;
        }

        /// <summary>
        /// Сравнивает два слова, определяет, какое больше, какое меньше, какие равны
        /// </summary>
        /// <param name="x">Первое слово</param>
        /// <param name="y">Второе слово</param>
        public int Compare(object x, object y)
        {
            // Получаем ссылку на первое слово
            TheWord firstWord = (TheWord)(x as ListViewItem).Tag;
            // Получаем ссылку на второе слово
            TheWord secondWord = (TheWord)(y as ListViewItem).Tag;
            // Смотрим, по какому полю осуществлять сравнение
            switch (col)
            {
                // Если по оригиналу
                case SortColumn.Original:
                    // Сравниваем строки и возвращаем результат
                    return String.Compare(firstWord.Original, secondWord.Original);
                // Если по переводу
                case SortColumn.Translation:
                    // Сравниваем строки и возвращаем результат
                    return String.Compare(firstWord.Translation, secondWord.Translation);
                // Transcription is compared as a plain string like the other text columns;
                // String.Compare treats null as less than any string, so words without a
                // transcription sort first.
                case SortColumn.Transcription:
                    // Сравниваем строки и возвращаем результат
                    return String.Compare(firstWord.Transcription, secondWord.Transcription);
                // если по статистике
                case SortColumn.Stats:
                    // Вычисляем проценты для первого слова
                    double p1 = (firstWord.TotalAnswers == 0) ? 0 : (double)firstWord.CorrectAnswers / firstWord.TotalAnswers;
                    // Вычисляем проценты для второго слова
                    double p2 = (secondWord.TotalAnswers == 0) ? 0 : (double)secondWord.CorrectAnswers / secondWord.TotalAnswers;
                    // Возвращаем результат сравнения
                    return (p1 > p2) ? 1 : (p1 < p2) ? -1 : 0;
                // Если мы добрались до сюда, возвращаем "0" - они равны
                default:
                    // Any SortColumn value without its own case makes all words compare equal,
                    // which leaves their relative order up to the ListView sort.
                    return 0;
            }
        }
    }
}
