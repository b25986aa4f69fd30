/*
 * Builds a lookup from each ToolsItemType to its Chinese menu label, pairing labels with enum
 * values by position.
 */
using System.Collections.Generic;

namespace UCBrush.BLL
{
    public class ToolInfos
    {
        /// <summary>
        /// 菜单项名称数据
        /// </summary>
        public Dictionary<ToolsItemType, string> Items = new Dictionary<ToolsItemType, string>();

        /// <summary>
        /// 菜单项名称数据
        /// </summary>
        private string[] ItemNameArray = new string[]
        {
           "选择","画笔","画笔_红","画笔_蓝","画笔_黑","画笔_白","橡皮擦","清空","保存","返回"
        };

        /// <summary>
        /// 获取菜单项数据
        /// </summary>
        public void LoadData()
        {
            int i = 0;
            foreach (string item in ItemNameArray)
            {
                // The cast pairs the i-th label with the i-th enum member, so the array must keep
                // ToolsItemType's order; calling LoadData twice throws on duplicate keys.
                ToolsItemType toolItemType = (ToolsItemType)i;
                Items.Add(toolItemType, item);
                i++;
            }
        }
    }
}
