/* Stand-in for coredll.dll, the Pocket PC's system library: the two cursor calls that
   WaitCursor makes. There is no device cursor here, so SetCursor only keeps the handle. */
static int current;

int LoadCursor(int hInstance, int nCursorID)
{
	return nCursorID;
}

int SetCursor(int hCursor)
{
	int previous = current;
	current = hCursor;
	return previous;
}
