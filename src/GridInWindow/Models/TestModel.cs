/*
 * Keeps a static, process-wide list of items seeded with seven entries, and offers static get,
 * insert, update and delete on it. The list lives only in memory and is shared by all requests
 * until the process restarts.
 */
using System.Collections.Generic;
using System.Linq;

namespace GridInWindow.Models
{
    public class TestModel
    {
        static List<TestModel> list = new List<TestModel>() {
        new TestModel(){id = 1, name = "name1", description = "description1"},
        new TestModel(){id = 2, name = "name2", description = "description2"},
        new TestModel(){id = 3, name = "name3", description = "description3"},
        new TestModel(){id = 4, name = "name4", description = "description4"},
        new TestModel(){id = 5, name = "name5", description = "description5"},
        new TestModel(){id = 6, name = "name6", description = "description6"},
        new TestModel(){id = 7, name = "name7", description = "description7"},
        };
    
        public int id { get; set; }
        public string name { get; set; }
        public string description { get; set; }

         public static TestModel[] GetItems()
        {
            // ToArray gives a snapshot array; the items in it are the same objects the list holds.
            return list.ToArray();
        }

         public static void InsertItem(TestModel tM)
         {
             // The item is added as given with no id check, so ids can repeat; update and delete
             // then act only on the first match.
             list.Add(tM);
         }

         public static void UpdateItem(int id, TestModel tM)
         {
             var item = list.Where(i => i.id == id).FirstOrDefault();
             // Only name and description are copied; the stored id stays, and an unknown id leaves
             // the list unchanged.
             if (item != null) { item.name = tM.name; item.description = tM.description; }
         }

         public static void DeleteItem(int id)
         {
             var item = list.Where(i => i.id == id).FirstOrDefault();
             if (item != null) { list.Remove(item); }
         }
    }
}
