using Microsoft.VisualBasic;
using System;

namespace App
{

public class TsvRecord
{

	private string[] columns;
	public TsvRecord(string line)
	{
		columns = Strings.Split(line, "\t", -1, CompareMethod.Binary);
	}

	public string[] GetColumns()
	{
		if (columns.Length < 24)
		{
			string[] array = new string[25];
			int i = 0;
			do
			{
				array[i] = "0";
				i = checked(i + 1);
			}
			while (i <= 23);
			return array;
		}
		return columns;
	}

	public void SetLine(string line)
	{
		columns = Strings.Split(line, "\t", -1, CompareMethod.Binary);
	}
}
}
