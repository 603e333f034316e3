/*
 * Classifies a screen resolution by reducing width and height by their greatest common divisor,
 * turning them into a decimal ratio, and returning the key of the first table entry found within
 * 0.01 of it, or the fallback label otherwise. The constructor fills the table, which is only read
 * afterwards.
 */
using System;
using System.Collections.Generic;

namespace ToolUtils {
    public class AspectRatioHelper {
        public struct AspectRatio {
            public int Width;
            public int Height;

            public AspectRatio(int width, int height) {
                Width = width;
                Height = height;
            }
        }

        private Dictionary<string, AspectRatio> aspectRatios;
        // 定义一个小的误差范围，用于判断分辨率是否等于已知的标准宽高比
        private double tolerance = 0.01;

        // 构造函数初始化
        public AspectRatioHelper() {
            aspectRatios = new Dictionary<string, AspectRatio> {
                { "4:3",  new AspectRatio(4, 3) },
                { "5:4",  new AspectRatio(5, 4) },
                { "16:9", new AspectRatio(16, 9) },
                { "16:10",new AspectRatio(16, 10) },
                { "21:9", new AspectRatio(21, 9) },
                { "32:9", new AspectRatio(32, 9) },
                { "3:2",  new AspectRatio(3, 2) },
                { "2:1",  new AspectRatio(2, 1) },
                { "1:1",  new AspectRatio(1, 1) },
                { "5:3",  new AspectRatio(5, 3) },
                { "17:9", new AspectRatio(17, 9) }
            };
        }

        // 根据分辨率获取宽高比分类
        public string GetAspectRatioCategory(int width, int height) {
            int gcd = GCD(width, height);
            double simplifiedWidth = (double)width / gcd;
            double simplifiedHeight = (double)height / gcd;
            double computedAspectRatio = simplifiedWidth / simplifiedHeight;

            foreach (var ar in aspectRatios) {
                double standardRatio = (double)ar.Value.Width / ar.Value.Height;
                // For example, 1366x768 gives 1.7786, within 0.01 of 16/9 (1.7778), so it returns
                // "16:9".
                if (Math.Abs(computedAspectRatio - standardRatio) < tolerance) {
                    return ar.Key;
                }
            }
            // 如果没有匹配,返回其他
            return "其他";
        }

        // 计算最大公约数
        private int GCD(int a, int b) {
            // Euclid's algorithm: (1920,1080)→(1080,840)→(840,240)→(240,120)→(120,0), giving 120.
            while (b != 0) {
                int temp = b;
                b = a % b;
                a = temp;
            }
            return a;
        }
    }
}
