/*
 * The kind of row change reported for a table: insert, update or delete.
 */
namespace SQLite
{
	public enum NotifyTableChangedAction
	{
		Insert,
		Update,
		Delete,
	}
}
