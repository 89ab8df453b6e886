/// <summary>
/// Reads one integer per line from the file named by the first argument, sorts them, and prints the
/// total number of single-unit steps needed to move every value to the median.
/// </summary>
internal class Program
{
  private static void Main(string[] args)
  {
   string[] dataS = System.IO.File.ReadAllLines(args[0]);
   int[] data = new int[dataS.Length];
   for (int i = 0; i < dataS.Length; i++)
   {
    data[i] = System.Convert.ToInt32(dataS[i]);
   }
   System.Array.Sort(data);
   int result = 0, i1 = 0, k = 0;
   int middle = data.Length / 2;
   float median;
   // The sum is divided as integers, so median is always whole (2 and 5 give 3), which lets the
   // loop step each value exactly onto it.
   if (data.Length % 2 == 0) { median = (data[middle - 1] + data[middle]) / 2; }
   else { median = data[middle]; }
   while (k == 0)
   {
    if (median > data[i1]) { data[i1] = data[i1] + 1; result++; }
    else if (median < data[i1]) { data[i1]--; result++; }
    if (median == data[i1]) { i1++; }
    if (data.Length == i1) { k = 1; }
   }
   System.Console.Write(result);
  }
}
