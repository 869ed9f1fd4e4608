-- ImagesLib.mdb, the database that DBAL.cs opens beside the exe: the gallery categories, the nine
-- image galleries (empty until content packages are imported), two settings and the saved queries
-- that DBAL runs by name. The build makes the file from this script with sqlite3.

CREATE TABLE Categories (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT COLLATE NOCASE,
    ImageTableID INTEGER,
    ParentID INTEGER
);

CREATE TABLE Frames (ID INTEGER PRIMARY KEY AUTOINCREMENT, Frame BLOB, CategoryID INTEGER);
CREATE TABLE Combinations (ID INTEGER PRIMARY KEY AUTOINCREMENT, Combination BLOB, CategoryID INTEGER);
CREATE TABLE Masks (ID INTEGER PRIMARY KEY AUTOINCREMENT, Mask BLOB, CategoryID INTEGER);
CREATE TABLE Borders (ID INTEGER PRIMARY KEY AUTOINCREMENT, Border BLOB, CategoryID INTEGER);
CREATE TABLE Cliparts (ID INTEGER PRIMARY KEY AUTOINCREMENT, Clipart BLOB, CategoryID INTEGER);
CREATE TABLE Shapes (ID INTEGER PRIMARY KEY AUTOINCREMENT, Shape BLOB, CategoryID INTEGER);
CREATE TABLE Stars (ID INTEGER PRIMARY KEY AUTOINCREMENT, Star BLOB, CategoryID INTEGER);
CREATE TABLE Signs (ID INTEGER PRIMARY KEY AUTOINCREMENT, Sign BLOB, CategoryID INTEGER);
CREATE TABLE Cartoons (ID INTEGER PRIMARY KEY AUTOINCREMENT, Cartoon BLOB, CategoryID INTEGER);

CREATE TABLE properties (ShowWelcomeScreen BIT);
CREATE TABLE destinationfolder (folder TEXT);

-- Each saved query's parameters are bound by position, in the order they first appear.
CREATE TABLE SavedQueries (Name TEXT PRIMARY KEY COLLATE NOCASE, SQL TEXT);

INSERT INTO SavedQueries (Name, SQL) VALUES
    ('GetParents', 'SELECT Name, ID FROM Categories WHERE ParentID = 0 AND ImageTableID = @ImageTableID ORDER BY Name'),
    ('getChildren', 'SELECT Name, ID FROM Categories WHERE ParentID = @ParentID AND ImageTableID = @ImageTableID ORDER BY Name'),
    ('CheckExistingCategory', 'SELECT ID FROM Categories WHERE Name = @Name AND ImageTableID = @ImageTableID'),
    ('getCategoryID', 'SELECT ID FROM Categories WHERE Name = @Name AND ImageTableID = @ImageTableID'),
    ('CategoryCount', 'SELECT Count(*) FROM Categories WHERE Name = @Name'),
    ('getFrameID', 'SELECT ID FROM Frames WHERE Frame = @Frame'),
    ('Insert_Categories', 'INSERT INTO Categories (Name, ImageTableID, ParentID) VALUES (@Name, @ImageTableID, @ParentID)'),
    ('Insert_Frames', 'INSERT INTO Frames (Frame, CategoryID) VALUES (@Frame, @CategoryID)'),
    ('Insert_Combinations', 'INSERT INTO Combinations (Combination, CategoryID) VALUES (@Combination, @CategoryID)'),
    ('Insert_Masks', 'INSERT INTO Masks (Mask, CategoryID) VALUES (@Mask, @CategoryID)'),
    ('Insert_Borders', 'INSERT INTO Borders (Border, CategoryID) VALUES (@Border, @CategoryID)'),
    ('Insert_Cliparts', 'INSERT INTO Cliparts (Clipart, CategoryID) VALUES (@Clipart, @CategoryID)'),
    ('Insert_Shapes', 'INSERT INTO Shapes (Shape, CategoryID) VALUES (@Shape, @CategoryID)'),
    ('Insert_Stars', 'INSERT INTO Stars (Star, CategoryID) VALUES (@Star, @CategoryID)'),
    ('Insert_Signs', 'INSERT INTO Signs (Sign, CategoryID) VALUES (@Sign, @CategoryID)'),
    ('Insert_Cartoons', 'INSERT INTO Cartoons (Cartoon, CategoryID) VALUES (@Cartoon, @CategoryID)'),
    ('Update_destinationfolder', 'UPDATE destinationfolder SET folder = @folder');

INSERT INTO properties (ShowWelcomeScreen) VALUES (True);
INSERT INTO destinationfolder (folder) VALUES ('');
