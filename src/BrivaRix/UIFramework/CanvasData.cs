/*
 * Holds a Canvas, the gap between sorting orders of its layers, and a flag marking it as the base
 * canvas.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BrivaRix.UIFramework
{
    public class CanvasData
    {
        public Canvas Canvas { get; set; }

        /// <summary>
        /// canvas层级间隔
        /// </summary>
        public int SortInterval { get; set; }

        /// <summary>
        /// 备用数据 是否控制全屏操作的Canvas
        /// </summary>
        public bool IsBaseCanvas { get; set; }
    }
}
