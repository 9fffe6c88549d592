using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Security.Cryptography;

namespace talvefen
{
    /// <summary>
    /// Класс предназначен для хранения общих библиотечных функций, не зависящих от вариантов решени 1С
    /// * </summary>
    class cls_GlobalFunctions
    {
        /// <summary>
        /// Записывает массив байтов в бинарный файл
        /// </summary>
        /// <param name="file_name">Имя файла</param>
        /// <param name="buffer">Массив байтов</param>
        /// <returns>true - OK, иначе false</returns>
        public bool ByteArrayToFile(string file_name, byte[] buffer)
        {
            bool lOk = false;
            try
            {
                using (FileStream oFile = new FileStream(file_name, FileMode.Create,
                    FileAccess.Write))
                {
                    BinaryWriter sw = new BinaryWriter(oFile);
                    sw.Write(buffer);
                    sw.Close();
                    oFile.Close();
                }
                lOk = true;
            }
            catch (Exception e)
            {
                // The original exception is kept only as its message, so the stack trace and type
                // are lost.
                throw new Exception("ByteArrayToFile: " + e.Message);
            }
            // Never returns false: every failure throws instead.
            return lOk;
        }

        /// <summary>
        /// Читает бинарный файл и возвращает файл в виде массива байтов
        /// </summary>
        /// <param name="file_name">Имя файла</param>
        /// <returns>Массив байте или null в случае ошибки</returns>
        public byte[] ByteArrayFromFile(string file_name)
        {
            byte[] fileData = null;
            try
            {
                using (FileStream oFile = new FileStream(file_name, FileMode.Open,
                    FileAccess.Read))
                {
                    BinaryReader sr = new BinaryReader(oFile);
                    FileInfo x = new FileInfo(file_name);
                    long lFileSize = x.Length;
                    // The cast to int limits files to under 2 GB; larger sizes give a wrong length.
                    fileData = sr.ReadBytes((int)lFileSize);
                    sr.Close();
                    oFile.Close();
                }
            }
            catch (Exception e)
            {
                throw new Exception("ByteArrayFromFile: " + e.Message);
            }
            return fileData;
        }

        /// <summary>
        /// Заполняет табличный массив из данных таблицы DataTable
        /// </summary>
        /// <param name="dt">Таблица DataTable для заполения строк</param>
        /// <returns>Табличный массив с данными</returns>
        public object[,] DataTableToArray(DataTable dt)
        {
            // Rows map to the first index and columns to the second; an empty table gives a
            // zero-length array.
            object[,] TableArray = new object[dt.Rows.Count, dt.Columns.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                    TableArray[i, j] = dt.Rows[i].ItemArray[j];
            }
            return TableArray;
        }
        /// <summary>
        /// Заменяет в строке подстроку
        /// </summary>
        /// <param name="s">Исходная строка</param>
        /// <param name="old_val">Подстрока, которую нужно заменить</param>
        /// <param name="new_val">подстрока на которую нужно заменить</param>
        /// <returns>Результирующая строка</returns>
        public string ReplacesInString(string s, string old_val = "  ", string new_val = " ")
        {
            string tmp_str = s;
            // After any replacement, double spaces are collapsed again and again until none are
            // left, so "a    b" becomes "a b" whatever old_val was.
            if (tmp_str.IndexOf(old_val) >= 0)
            {
                tmp_str = tmp_str.Replace(old_val, new_val);
                tmp_str = ReplacesInString(tmp_str, "  ", " ");
            }
            return tmp_str;
        }
        /// <summary>
        /// Метод определяет позицию индекса вхождения подстроки simbol  в строку
        /// </summary>
        /// <param name="s">строка</param>
        /// <param name="simbol">подстрока</param>
        /// <param name="entry">номер вхождения подстроки  1 - 1е вхождение</param>
        /// <returns>позиция первого вхождения подстроки simbol в строку s</returns>
        public int FindPositionInString(string s, string simbol, int entry)
        {
            // Finds the (entry+1)-th occurrence from zero: entry 0 gives the first match, and -1
            // comes back when there are too few.
            int position = 0;
            int pos_num = 0;

            while ((position = s.IndexOf(simbol, position)) >= 0)
            {
                pos_num++;
                if (pos_num > entry)
                {
                    break;
                }
                position++;
            }
            return position;
        }
        /// <summary>
        /// Метод вырезает из входной строки подстроку
        /// </summary>
        /// <param name="s_string">входная строка</param>
        /// <param name="simbol">подстрока раздедитель,по умолчанию ","</param>
        /// <param name="num">номер вхождения подстроки в строку по умолчанию 0</param>
        /// <returns>инче возвращает пустую строку</returns>
        public string FindSubstringInString(string s_string, string simbol = ",", int num = 0)
        {
            string retu = "";
            int ipos1 = -1;
            int ilen = 0;

            // Field num is the text between occurrence num-1 and num of the separator; field 0
            // starts at index 0 because ipos1 is -1.
            if (num != 0)
            {
                ipos1 = FindPositionInString(s_string, simbol, num - 1);
                if (ipos1 == -1)
                    ipos1 = s_string.Length;
            }

            ilen = FindPositionInString(s_string, simbol, num);
            if (ilen == -1)
                ilen = s_string.Length;

            // Example: "a,bc,d" with num 1 gives ipos1 1 and end 4, so length 2 and the result is
            // "bc"; empty fields return "".
            ilen = ilen - ipos1 - 1;
            if (ilen > 0)
                retu = s_string.Substring(ipos1 + 1, ilen);

            return retu;
        }

        /// <summary>
        /// Метод удаляет (если не задан заменитель symbol) все вхождения подстроки в строку
        /// </summary>
        /// <param name="s_string">входная строка</param>
        /// <param name="s_what">подстрока замены</param>
        /// <param name="s_replacement">подстрока замена, по умолчанию заменяет на пустую стоку</param>
        /// <param name="nStartOccurrence">начиная с вхождения, по умолчанию с 1го </param>
        /// <param name="nNumberOfOccurrences">только n первых вхождений</param>
        /// <returns>возвращает результирующую строку</returns>
        public string func_strtran(string s_string, string s_what, string s_replacement = "",
            int nStartOccurrence = 0, int nNumberOfOccurrences = 0)
            {
            string retu = ""; string s_sym = "";
            int n_cnt = 0;

            for (int i = 0; i < s_string.Length; i++)
            {
                // Compares s_what with the text at i; a match is taken whole and skipped.
                s_sym = s_string.Substring(i, 1);
                if (s_what != "" && string.CompareOrdinal(s_string, i, s_what, 0, s_what.Length) == 0)
                {
                    s_sym = s_what;
                    i += s_what.Length - 1;
                    // The count is 1-based, so nStartOccurrence 0 or 1 both start with the first
                    // match.
                    if ((n_cnt = n_cnt + 1) >= nStartOccurrence)
                        retu = retu + s_replacement;
                    else
                        retu = retu + s_sym;

                    // With start 2 and count 2, occurrences 2 and 3 are replaced and the rest of
                    // the string is copied unchanged.
                    if (nNumberOfOccurrences > 0 && n_cnt >= (nNumberOfOccurrences + Math.Max(nStartOccurrence, 1) - 1))
                    {
                        if (i < s_string.Length)
                            retu = retu + s_string.Substring(i + 1);
                        break;
                    }

                }
                else
                    retu = retu + s_sym;
            }

            return retu;
        }

        /// <summary>
        /// Метод возвращает полное имя файла (путь и имя файла)
        /// </summary>
        /// <param name="tmp_dir">входной путь</param>
        /// <param name="extension">расширение соединяемое с именем</param>
        /// <returns>строка путь + имя + .расширение </returns>
        public string Get_temp_FileName(string tmp_dir = "", string extension = "")
        {
            if (tmp_dir == "")
                tmp_dir = Path.GetTempPath();

            // Returns "" instead of throwing when no usable directory exists, so callers must
            // check for an empty result.
            if (tmp_dir == string.Empty || !Directory.Exists(tmp_dir))
            {
                MessageBox.Show("Путь к временной директории не найден." + Environment.NewLine + "Попробуйте его переопределить в настройках.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "";
            }

            // Each call gets a new unique name, so no file in use is deleted.
            string path2 = tmp_dir + "\\tmp_" + Guid.NewGuid().ToString("N");
            string path1 = path2 + extension;

            if (File.Exists(path1))
                File.Delete(path1);
            return path1;
        }

   
        /// <summary>
        /// Метод добавляет слэш в конце строки, если он отсутствует
        /// </summary>
        /// <param name="s_path">входная строка</param>
        /// <returns>возвращает строку с \ в конце</returns>
         public string ADDBS(string s_path)
        {
            // A path whose only backslash is at index 0 still gets a second one, so "\\" becomes
            // "\\\\".
            s_path = !(s_path.LastIndexOf("\\") != 0 && s_path.LastIndexOf("\\") == s_path.Length - 1) ? s_path + "\\" : s_path;
            return s_path;
        }


    }
}
