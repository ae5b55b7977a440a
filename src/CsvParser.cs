/// <summary>
/// Splits one line of semicolon-separated text into fields with a table-driven state machine:
/// GetCharClass sorts each character into a class, the transition table picks the next state, and
/// ApplyState runs that state's action on the shared field buffer and result list.
/// </summary>
internal static class CsvParser
{
	/// <summary>
	/// Null input returns an empty list, and an empty string returns one empty field. A line that
	/// reaches error state 6 also returns an empty list: a quote inside an unquoted field, text
	/// after a closing quote, or an unclosed quote. Example: a;"b""c" gives a and b"c, since a
	/// doubled quote inside quotes keeps one quote.
	/// </summary>
	public static System.Collections.ArrayList SplitLine(string line)
	{
		int[][] transitions;
		int position = 0;
		int state;
		System.Text.StringBuilder field = new System.Text.StringBuilder();
		System.Collections.ArrayList fields = new System.Collections.ArrayList();
		if (line == null)
		{
			return fields;
		}
		int length = line.Length;
		state = 0;
		// Rows are states and columns are the classes 0 quote, 1 semicolon, 2 other, 3 end of
		// line; states 5 and 6 absorb all input.
		transitions = new int[9][]
		{
			new int[4]
			{
				2,
				0,
				1,
				5
			},
			new int[4]
			{
				6,
				0,
				1,
				5
			},
			new int[4]
			{
				4,
				3,
				3,
				6
			},
			new int[4]
			{
				4,
				3,
				3,
				6
			},
			new int[4]
			{
				2,
				8,
				6,
				7
			},
			new int[4]
			{
				5,
				5,
				5,
				5
			},
			new int[4]
			{
				6,
				6,
				6,
				6
			},
			new int[4]
			{
				5,
				5,
				5,
				5
			},
			new int[4]
		};
		for (position = 0; position < length; position++)
		{
			// Spaces and tabs are dropped only at a field start (state 0) or after a closing quote
			// (state 4); inside a field they are kept.
			if ((state != 4 && state != 0) || (line[position] != ' ' && line[position] != '\t'))
			{
				state = transitions[state][GetCharClass(line[position])];
				ApplyState(ref state, line[position], ref field, ref fields);
			}
		}
		state = transitions[state][3];
		ApplyState(ref state, '\0', ref field, ref fields);
		return fields;
	}

	private static int GetCharClass(char character)
	{
		if (character == '"')
		{
			return 0;
		}
		if (character == ';')
		{
			return 1;
		}
		return 2;
	}

	private static void ApplyState(ref int state, char character, ref System.Text.StringBuilder field, ref System.Collections.ArrayList fields)
	{
		switch (state)
		{
		default:
			return;
		case 0:
			fields.Add(field.ToString());
			field = new System.Text.StringBuilder();
			return;
		case 1:
		case 3:
		case 4:
			field.Append(character);
			return;
		case 5:
			fields.Add(field.ToString());
			return;
		case 6:
			fields.Clear();
			return;
		case 7:
			// State 4 already appended the closing quote, so it is removed before the field is
			// stored.
			field.Remove(field.Length - 1, 1);
			fields.Add(field.ToString());
			field = new System.Text.StringBuilder();
			state = 5;
			return;
		case 8:
			field.Remove(field.Length - 1, 1);
			fields.Add(field.ToString());
			field = new System.Text.StringBuilder();
			state = 0;
			return;
		case 2:
			return;
		}
	}
}
