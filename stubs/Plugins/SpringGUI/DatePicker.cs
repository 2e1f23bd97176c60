// Stand-in for the SpringGUI date picker: no calendar is drawn; it keeps the chosen date, which the
// host example's `type` command sets. Its calendar pop-up is the child `Calendar`.
using System;
using UnityEngine;

namespace SpringGUI
{
    public class DatePicker : MonoBehaviour
    {
        /// <summary>The chosen date, today until one is set.</summary>
        public DateTime DateTime { get; set; } = DateTime.Today;
    }
}
