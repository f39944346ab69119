/*
 * Entity pairing a byte key with a string value, set through the constructor or Update.
 */
using System.ComponentModel.DataAnnotations;

namespace Sellerix.Notification.DAL.Models
{
    public class NotificationSetting
    {
        [Key]
        public byte Key { get; set; }

        public string Value { get; set; }


        public NotificationSetting()
        {

        }

        public NotificationSetting(string value) : this()
        {
            Update(value);
        }

        /// <summary>
        /// A null or omitted argument leaves Value unchanged, so Update can never clear it.
        /// </summary>
        public void Update(string value = default)
        {
            if (value != default) Value = value;
        }
    }
}
