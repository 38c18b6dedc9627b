using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using welvidex.DTO;

namespace welvidex.Utils
{
    /// <summary>
    /// The lists of the files, one for each state in the order of StatoTabFileItem, kept as JSON in
    /// the data folder between one run and the next.
    /// </summary>
    public class ListaFiles
    {
        private const string nomeFileJson = "ListaFiles.json";

        public List<StatusBindingList<TabFileItem>> items = new List<StatusBindingList<TabFileItem>>();

        public ListaFiles()
        {
            foreach (StatoTabFileItem stato in Enum.GetValues(typeof(StatoTabFileItem)))
                items.Add(new StatusBindingList<TabFileItem>(stato));
        }

        public void AddItem(TabFileItem fi)
        {
            items[(int)StatoTabFileItem.daControllare].Add(fi);
        }

        public void RemoveItem(TabFileItem fi)
        {
            foreach (StatusBindingList<TabFileItem> lista in items)
                lista.Remove(fi);
        }

        /// <summary>
        /// Moves the file to the list of the new state; a file already there stays where it is.
        /// </summary>
        public void ChangeItemStatus(TabFileItem fi, StatoTabFileItem stato)
        {
            if (items[(int)stato].Contains(fi))
                return;
            RemoveItem(fi);
            items[(int)stato].Add(fi);
        }

        public bool Serialized(string pathDati)
        {
            return File.Exists(Path.Combine(pathDati, nomeFileJson));
        }

        public void Serialize(string pathDati)
        {
            Directory.CreateDirectory(pathDati);
            File.WriteAllText(Path.Combine(pathDati, nomeFileJson), JsonConvert.SerializeObject(items, Formatting.Indented));
        }

        public void Deserialize(string pathDati)
        {
            List<List<TabFileItem>> liste = JsonConvert.DeserializeObject<List<List<TabFileItem>>>(File.ReadAllText(Path.Combine(pathDati, nomeFileJson)));
            for (int i = 0; i < items.Count && i < liste.Count; i++)
            {
                items[i].Clear();
                foreach (TabFileItem fi in liste[i])
                    items[i].Add(fi);
            }
        }
    }
}
