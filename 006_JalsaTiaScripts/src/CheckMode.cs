/*
 * Describes one check mode by a numeric Id, a display name and a sort order. CheckModeView shows
 * Name and sends Id in its template request.
 */
using UnityEngine;
/// <summary>
/// 检查模式信息
/// </summary>
namespace JalsaTia.Scripts
{
    public class CheckMode
    {
        // 检查模式ID
        public int Id { get; private set; }
        // 检查模式名字
        public string Name { get; set; }
        // 序号
        public int Sort { get; set; }
        public CheckMode(int id, string name, int sort) {
            Id = id;
            Name = name;
            Sort = sort;
        }

    }
}
