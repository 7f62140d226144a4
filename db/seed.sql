-- The plainest rows that a first sign-in needs.
-- Sign in as user ADMIN with password admin. The database has no company yet: the start page offers to create the
-- default company (it becomes CompanyCode 1, the company of this user), then asks for a new password, as this one was
-- never activated; enter it twice on the password page and sign in again.
INSERT INTO [Pwd_Levels] ([Level_No], [CompanyRecNo], [Title], [ExpiryDays], [CanChangePassword], [CanExclusivelySign], [IsAdmin])
VALUES (1, 1, 'Administrator', 0, 1, 1, 1);
-- LoginPass is the password as Utilities' Serialize stores it: Base64 of its UTF-8 bytes ('admin').
INSERT INTO [User_Pass] ([CompanyRecNo], [UserID], [Level_NO], [For_FAP], [LoginPass], [ActivationDate])
VALUES (1, 'ADMIN', 1, 1, 'YWRtaW4=', NULL);
