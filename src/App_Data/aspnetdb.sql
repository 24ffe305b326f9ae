-- Tables of the membership database: Users for Mono's SQLite membership provider, and the external
-- accounts that the OpenAuth stand-in keeps.
create table Users (pId char(36) primary key, Username varchar(255) not null, ApplicationName varchar(255) not null,
  Email varchar(128), Comment varchar(128), Password varchar(255) not null, PasswordQuestion varchar(255),
  PasswordAnswer varchar(255), IsApproved bit, LastActivityDate datetime, LastLoginDate datetime,
  LastPasswordChangedDate datetime, CreationDate datetime, IsOnLine bit, IsLockedOut bit, LastLockedOutDate datetime,
  FailedPasswordAttemptCount integer, FailedPasswordAttemptWindowStart datetime, FailedPasswordAnswerAttemptCount integer,
  FailedPasswordAnswerAttemptWindowStart datetime, unique (Username, ApplicationName));
create table UsersOpenAuthData (ApplicationName varchar(255) not null, MembershipUserName varchar(255) not null,
  HasLocalPassword bit not null, primary key (ApplicationName, MembershipUserName));
create table UsersOpenAuthAccounts (ApplicationName varchar(255) not null, ProviderName varchar(255) not null,
  ProviderUserId varchar(255) not null, ProviderUserName varchar(255), MembershipUserName varchar(255) not null,
  LastUsedUtc datetime, primary key (ApplicationName, ProviderName, ProviderUserId));
