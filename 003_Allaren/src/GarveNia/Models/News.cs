/*
 * Display item for a news entry. ToString puts the date before the name only for message entries,
 * so an undated message shows as a space followed by its name.
 */
using System;

namespace GarveNia.Models
{
    public class News
    {
        public NewsType Type { get; set; }
        public string Name { get; set; }
        public DateTime? DateTime { get; set; }
        public object Data { get; set; }

        public override string ToString()
        {
            if(this.Type == NewsType.Message)
                return string.Format("{0} {1}", this.DateTime.HasValue ? this.DateTime.Value.ToString() : "", this.Name);
            else
                return this.Name;
        }
    }
}
