using System;

namespace ToolUtils {
    public class Program {
        // 用法: dotnet run --project example -- 宽 高
        public static void Main(string[] args) {
            var helper = new AspectRatioHelper();
            Console.WriteLine(helper.GetAspectRatioCategory(int.Parse(args[0]), int.Parse(args[1])));
        }
    }
}
