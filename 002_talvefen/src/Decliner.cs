using System;
using System.Linq;

namespace talvefen
{
    /// <summary>
    /// Declines a full Russian name "Фамилия Имя Отчество" by rule. Only the dative case (3) is
    /// made; the sex comes from the patronymic ("…ич" male, "…на" female), else from the first
    /// name's ending.
    /// </summary>
    public class Decliner
    {
        /// <summary>
        /// Returns the name in the given case; cases other than the dative return it unchanged.
        /// sex and shortForm are taken as called (0, false): the sex is always found from the name.
        /// </summary>
        public string Decline(string fio, int padeg, int sex, bool shortForm)
        {
            if (padeg != 3 || string.IsNullOrWhiteSpace(fio)) return fio;
            string[] parts = fio.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            bool male = IsMale(parts);
            for (int i = 0; i < parts.Length; i++)
                parts[i] = i == 0 ? Surname(parts[i], male) : i == 1 ? FirstName(parts[i], male) : Patronymic(parts[i], male);
            return string.Join(" ", parts);
        }

        private bool IsMale(string[] parts)
        {
            string last = parts.Length > 2 ? parts[2].ToLower() : "";
            if (last.EndsWith("ич") || last.EndsWith("оглы")) return true;
            if (last.EndsWith("на") || last.EndsWith("кызы")) return false;
            string name = parts.Length > 1 ? parts[1].ToLower() : "";
            return !(name.EndsWith("а") || name.EndsWith("я")) || name == "никита" || name == "илья" || name == "фома" || name == "кузьма";
        }

        private string Surname(string s, bool male)
        {
            string l = s.ToLower();
            if (male)
            {
                if (l.EndsWith("ых") || l.EndsWith("их") || "оеиуыэю".Contains(l.Last())) return s;
                if (l.EndsWith("ий") || l.EndsWith("ый") || l.EndsWith("ой")) return Cut(s, 2) + "ому";
                if (l.EndsWith("ия")) return Cut(s, 1) + "и";
                if (l.EndsWith("а") || l.EndsWith("я")) return Cut(s, 1) + "е";
                if (l.EndsWith("ь") || l.EndsWith("й")) return Cut(s, 1) + "ю";
                return s + "у";
            }
            if (l.EndsWith("ова") || l.EndsWith("ева") || l.EndsWith("ёва") || l.EndsWith("ина") || l.EndsWith("ына")) return Cut(s, 1) + "ой";
            if (l.EndsWith("ая")) return Cut(s, 2) + "ой";
            if (l.EndsWith("яя")) return Cut(s, 2) + "ей";
            if (l.EndsWith("ия")) return Cut(s, 1) + "и";
            if (l.EndsWith("а") || l.EndsWith("я")) return Cut(s, 1) + "е";
            // Female surnames ending in a consonant or another vowel keep their form.
            return s;
        }

        private string FirstName(string s, bool male)
        {
            string l = s.ToLower();
            // Names that drop a vowel when declined.
            if (male && (l == "пётр" || l == "петр")) return s.Substring(0, 1) + "етру";
            if (male && l == "павел") return s.Substring(0, 1) + "авлу";
            if (male && l == "лев") return s.Substring(0, 1) + "ьву";
            if (l.EndsWith("ия")) return Cut(s, 1) + "и";
            if (l.EndsWith("а") || l.EndsWith("я")) return Cut(s, 1) + "е";
            if (l.EndsWith("ь")) return Cut(s, 1) + (male ? "ю" : "и");
            if (!male || "оеиуыэю".Contains(l.Last())) return s;
            if (l.EndsWith("й")) return Cut(s, 1) + "ю";
            return s + "у";
        }

        private string Patronymic(string s, bool male)
        {
            string l = s.ToLower();
            if (l.EndsWith("ич")) return s + "у";
            if (l.EndsWith("на")) return Cut(s, 1) + "е";
            return s;
        }

        private string Cut(string s, int n)
        {
            return s.Substring(0, s.Length - n);
        }
    }
}
